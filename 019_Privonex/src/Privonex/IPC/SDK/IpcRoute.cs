/*
 * Holds the route strings that name each IPC operation, grouped by area into nested classes of
 * string constants. Every route has the form "v1/<area>/<action>", and the client request classes
 * pass one of these constants with their payload so the receiving side knows which operation to
 * run. Because these are const fields, C# copies their values into each assembly that references
 * them, so changing a value means rebuilding every assembly that uses it.
 */
namespace Privonex.IPC.SDK
{
    public class IpcRoute
    {
        /// <summary>
        /// Account routes; AccRequest sends each of these, and deleteacc is sent with the same
        /// payload type as addacc, so only the route string tells the two apart.
        /// </summary>
        public class Acc
        {
            public const string addacc = "v1/acc/addacc";
            public const string addagent = "v1/acc/addagent";
            public const string deleteacc = "v1/acc/deleteacc";
            public const string updatetokenstatus = "v1/acc/updatetokenstatus";
            public const string getacclist = "v1/acc/getacclist";
            public const string accisbusy = "v1/acc/accisbusy";
            public const string accisusing = "v1/acc/accisusing";
            public const string accwrite = "v1/acc/accwrite";
        }

        /// <summary>
        /// Routes for application and window control; none of the request classes here send them.
        /// </summary>
        public class Soft
        {
            public const string existopenapp = "v1/soft/existopenapp";
            public const string gotoapp = "v1/soft/gotoapp";
            public const string changeappacc = "v1/soft/changeappacc";
            public const string updateappacc = "v1/soft/updateappacc";
            public const string showhomepage = "v1/soft/showhomepage";
            public const string showaccpage = "v1/soft/showaccpage";
            public const string paycomplete = "v1/soft/paycomplete";
            public const string showpaymentwindow = "v1/soft/showpaymentwindow";
            public const string bindingguest = "v1/soft/bindingguest";
            public const string addstartup = "v1/soft/addstartup";
            public const string deletestartup = "v1/soft/deletestartup";
            public const string checkisstartup = "v1/soft/checkisstartup";
            public const string checkisautorun = "v1/soft/checkisautorun";
            public const string deleteautorun = "v1/soft/deleteautorun";
            public const string addautorun = "v1/soft/addautorun";
            public const string getlogininfo = "v1/soft/getlogininfo";
            public const string getstartparam = "v1/soft/getstartparam";
            public const string apploadcomplete = "v1/soft/apploadcomplete";
            public const string updatesession = "v1/soft/updatesession";
            public const string activated = "v1/soft/activated";
            public const string gotowindow = "v1/soft/gotowindow";
            public const string showapp = "v1/soft/showapp";
            public const string hideapp = "v1/soft/hideapp";
            public const string deactivated = "v1/soft/deactivated";
            public const string gethandle = "v1/soft/gethandle";
            public const string statechanged = "v1/soft/statechanged";
            public const string setwindowpos = "v1/soft/setwindowpos";
            public const string exit = "v1/soft/exit";
        }

        /// <summary>
        /// Routes used by EditRequest: getcopy is sent with no payload and expects a typed reply,
        /// while setcopy carries a ReqSetCopy.
        /// </summary>
        public class Edit
        {
            public const string setcopy = "v1/edit/setcopy";
            public const string getcopy = "v1/edit/getcopy";
        }
    }
}
