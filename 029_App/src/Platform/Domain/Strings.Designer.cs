namespace Platform.Domain {
    internal partial class Strings {

        internal static string BackgroundServiceClosedContactAdmin {
            get {
                return vWiwTV1102j.GetString("BackgroundServiceClosedContactAdmin", niVcDdNvpYK);
            }
        }

        internal static string CheckSiteAccountPasswordAndLoginAgain {
            get {
                return vWiwTV1102j.GetString("CheckSiteAccountPasswordAndLoginAgain", niVcDdNvpYK);
            }
        }

        internal static string CheckSecondDiscrimiToolAccountPasswordFalse {
            get {
                return vWiwTV1102j.GetString("CheckSecondDiscrimiToolAccountPasswordFalse", niVcDdNvpYK);
            }
        }

        internal static string Connected {
            get {
                return vWiwTV1102j.GetString("Connected", niVcDdNvpYK);
            }
        }

        internal static string Connecting {
            get {
                return vWiwTV1102j.GetString("Connecting", niVcDdNvpYK);
            }
        }

        internal static string EstablishNeighborFailed {
            get {
                return vWiwTV1102j.GetString("EstablishNeighborFailed", niVcDdNvpYK);
            }
        }

        internal static string Fail {
            get {
                return vWiwTV1102j.GetString("Fail", niVcDdNvpYK);
            }
        }

        internal static string FirstSelectDevice {
            get {
                return vWiwTV1102j.GetString("FirstSelectDevice", niVcDdNvpYK);
            }
        }

        internal static string LoginFailAndRetry {
            get {
                return vWiwTV1102j.GetString("LoginFailAndRetry", niVcDdNvpYK);
            }
        }

        internal static string LoginWarning {
            get {
                return vWiwTV1102j.GetString("LoginWarning", niVcDdNvpYK);
            }
        }

        internal static string LoginSuccess {
            get {
                return vWiwTV1102j.GetString("LoginSuccess", niVcDdNvpYK);
            }
        }

        internal static string CommandColon {
            get {
                return vWiwTV1102j.GetString("CommandColon", niVcDdNvpYK);
            }
        }

        internal static string Ok {
            get {
                return vWiwTV1102j.GetString("Ok", niVcDdNvpYK);
            }
        }

        internal static string PleaseCallCustomerService {
            get {
                return vWiwTV1102j.GetString("PleaseCallCustomerService", niVcDdNvpYK);
            }
        }

        internal static string RehearingServiceAbnormalConfirmAndRetry {
            get {
                return vWiwTV1102j.GetString("RehearingServiceAbnormalConfirmAndRetry", niVcDdNvpYK);
            }
        }

        internal static string ReadyToSend {
            get {
                return vWiwTV1102j.GetString("ReadyToSend", niVcDdNvpYK);
            }
        }

        internal static string ServerLoadConfigFileFailedContactSupport {
            get {
                return vWiwTV1102j.GetString("ServerLoadConfigFileFailedContactSupport", niVcDdNvpYK);
            }
        }

        internal static string ServerCommunicationNormal {
            get {
                return vWiwTV1102j.GetString("ServerCommunicationNormal", niVcDdNvpYK);
            }
        }

        internal static string RunningSuccess {
            get {
                return vWiwTV1102j.GetString("RunningSuccess", niVcDdNvpYK);
            }
        }

        internal static string SuccessBuildingNeighbors {
            get {
                return vWiwTV1102j.GetString("SuccessBuildingNeighbors", niVcDdNvpYK);
            }
        }

        internal static string OnlineExaminationSystem {
            get {
                return vWiwTV1102j.GetString("OnlineExaminationSystem", niVcDdNvpYK);
            }
        }

        internal static string OnlineExaminationSystemLogin {
            get {
                return vWiwTV1102j.GetString("OnlineExaminationSystemLogin", niVcDdNvpYK);
            }
        }

        internal static string InputPasswordAgain {
            get {
                return vWiwTV1102j.GetString("InputPasswordAgain", niVcDdNvpYK);
            }
        }

        internal static string JuanSystem {
            get {
                return vWiwTV1102j.GetString("JuanSystem", niVcDdNvpYK);
            }
        }

        internal static string ExaminationSystem1 {
            get {
                return vWiwTV1102j.GetString("ExaminationSystem1", niVcDdNvpYK);
            }
        }

        internal static string ExaminationSystem {
            get {
                return vWiwTV1102j.GetString("ExaminationSystem", niVcDdNvpYK);
            }
        }

        internal static string PleaseInput {
            get {
                return vWiwTV1102j.GetString("PleaseInput", niVcDdNvpYK);
            }
        }

        internal static string Login {
            get {
                return vWiwTV1102j.GetString("Login", niVcDdNvpYK);
            }
        }

        internal static string Cancel {
            get {
                return vWiwTV1102j.GetString("Cancel", niVcDdNvpYK);
            }
        }

        internal static string InputCorrectAccountOrPassword {
            get {
                return vWiwTV1102j.GetString("InputCorrectAccountOrPassword", niVcDdNvpYK);
            }
        }

        internal static string Account {
            get {
                return vWiwTV1102j.GetString("Account", niVcDdNvpYK);
            }
        }

        internal static string Password {
            get {
                return vWiwTV1102j.GetString("Password", niVcDdNvpYK);
            }
        }

        internal static string OnlineExaminationSystemInit {
            get {
                return vWiwTV1102j.GetString("OnlineExaminationSystemInit", niVcDdNvpYK);
            }
        }

        internal static string LuSystem {
            get {
                return vWiwTV1102j.GetString("LuSystem", niVcDdNvpYK);
            }
        }

        internal static string SecondScoreSystemInit {
            get {
                return vWiwTV1102j.GetString("SecondScoreSystemInit", niVcDdNvpYK);
            }
        }

        internal static string SecondScoreSystem {
            get {
                return vWiwTV1102j.GetString("SecondScoreSystem", niVcDdNvpYK);
            }
        }

        internal static string HomeworkSystem {
            get {
                return vWiwTV1102j.GetString("HomeworkSystem", niVcDdNvpYK);
            }
        }

        internal static string SetDefault {
            get {
                return vWiwTV1102j.GetString("SetDefault", niVcDdNvpYK);
            }
        }

        internal static string HomeworkSystemInit {
            get {
                return vWiwTV1102j.GetString("HomeworkSystemInit", niVcDdNvpYK);
            }
        }

        internal static string SecondReviewSystem {
            get {
                return vWiwTV1102j.GetString("SecondReviewSystem", niVcDdNvpYK);
            }
        }

        internal static string ExaminationSystemInit1 {
            get {
                return vWiwTV1102j.GetString("ExaminationSystemInit1", niVcDdNvpYK);
            }
        }

        internal static string ExaminationSystemInit2 {
            get {
                return vWiwTV1102j.GetString("ExaminationSystemInit2", niVcDdNvpYK);
            }
        }

        internal static string JuanSystemSystemInit {
            get {
                return vWiwTV1102j.GetString("JuanSystemSystemInit", niVcDdNvpYK);
            }
        }

        internal static string LuSystemLuSystemInit {
            get {
                return vWiwTV1102j.GetString("LuSystemLuSystemInit", niVcDdNvpYK);
            }
        }

        internal static string WaitQueue {
            get {
                return vWiwTV1102j.GetString("WaitQueue", niVcDdNvpYK);
            }
        }

        internal static string Status {
            get {
                return vWiwTV1102j.GetString("Status", niVcDdNvpYK);
            }
        }

        internal static string LogingIn {
            get {
                return vWiwTV1102j.GetString("LogingIn", niVcDdNvpYK);
            }
        }

        internal static string Online {
            get {
                return vWiwTV1102j.GetString("Online", niVcDdNvpYK);
            }
        }

        internal static string OnlineExaminationSystemEmpty {
            get {
                return vWiwTV1102j.GetString("OnlineExaminationSystemEmpty", niVcDdNvpYK);
            }
        }

        internal static string LoginAuthorityNoJuanItemPermission {
            get {
                return vWiwTV1102j.GetString("LoginAuthorityNoJuanItemPermission", niVcDdNvpYK);
            }
        }

        internal static string LoginAuthorityNoSubjectiveModule {
            get {
                return vWiwTV1102j.GetString("LoginAuthorityNoSubjectiveModule", niVcDdNvpYK);
            }
        }

        internal static string EntryPageStarting {
            get {
                return vWiwTV1102j.GetString("EntryPageStarting", niVcDdNvpYK);
            }
        }

        internal static string EntryStartError {
            get {
                return vWiwTV1102j.GetString("EntryStartError", niVcDdNvpYK);
            }
        }

        internal static string Unsent {
            get {
                return vWiwTV1102j.GetString("Unsent", niVcDdNvpYK);
            }
        }

        internal static string PasswordEmptyInput {
            get {
                return vWiwTV1102j.GetString("PasswordEmptyInput", niVcDdNvpYK);
            }
        }

        internal static string InputPasswordEmptyAgainInput {
            get {
                return vWiwTV1102j.GetString("InputPasswordEmptyAgainInput", niVcDdNvpYK);
            }
        }

        internal static string PasswordInconsistentAgainInput {
            get {
                return vWiwTV1102j.GetString("PasswordInconsistentAgainInput", niVcDdNvpYK);
            }
        }

        internal static string AlreadyExitedLoginSecondEvaluation1 {
            get {
                return vWiwTV1102j.GetString("AlreadyExitedLoginSecondEvaluation1", niVcDdNvpYK);
            }
        }

        internal static string AlreadyExitedLoginSecondEvaluation {
            get {
                return vWiwTV1102j.GetString("AlreadyExitedLoginSecondEvaluation", niVcDdNvpYK);
            }
        }

        internal static string warning {
            get {
                return vWiwTV1102j.GetString("warning", niVcDdNvpYK);
            }
        }

        internal static string confirm {
            get {
                return vWiwTV1102j.GetString("confirm", niVcDdNvpYK);
            }
        }

        internal static string AccountLoggedInOtherDevices {
            get {
                return vWiwTV1102j.GetString("AccountLoggedInOtherDevices", niVcDdNvpYK);
            }
        }

        internal static string line {
            get {
                return vWiwTV1102j.GetString("line", niVcDdNvpYK);
            }
        }

        internal static string RelieveInterferenceSuccess {
            get {
                return vWiwTV1102j.GetString("RelieveInterferenceSuccess", niVcDdNvpYK);
            }
        }

        internal static string Start {
            get {
                return vWiwTV1102j.GetString("Start", niVcDdNvpYK);
            }
        }

        internal static string ServerExceptionCheckNetwork {
            get {
                return vWiwTV1102j.GetString("ServerExceptionCheckNetwork", niVcDdNvpYK);
            }
        }

        internal static string Return {
            get {
                return vWiwTV1102j.GetString("Return", niVcDdNvpYK);
            }
        }

        internal static string ViewPermissions {
            get {
                return vWiwTV1102j.GetString("ViewPermissions", niVcDdNvpYK);
            }
        }

        internal static string RunOptimization {
            get {
                return vWiwTV1102j.GetString("RunOptimization", niVcDdNvpYK);
            }
        }

        internal static string Done {
            get {
                return vWiwTV1102j.GetString("Done", niVcDdNvpYK);
            }
        }

        internal static string Unsaved {
            get {
                return vWiwTV1102j.GetString("Unsaved", niVcDdNvpYK);
            }
        }

        internal static string Saved {
            get {
                return vWiwTV1102j.GetString("Saved", niVcDdNvpYK);
            }
        }

        internal static string SavedAndSent {
            get {
                return vWiwTV1102j.GetString("SavedAndSent", niVcDdNvpYK);
            }
        }

        internal static string offlineSaved {
            get {
                return vWiwTV1102j.GetString("offlineSaved", niVcDdNvpYK);
            }
        }

        internal static string CommentSaved {
            get {
                return vWiwTV1102j.GetString("CommentSaved", niVcDdNvpYK);
            }
        }
    }
}
