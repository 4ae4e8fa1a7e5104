/*
 * Holds a single string krFilePath as the whole response.
 */
namespace Privonex.sogouapi.Model
{
    public class krGetKRFilePathRsp
    {
        public string krFilePath { get; set; }
    }
}
