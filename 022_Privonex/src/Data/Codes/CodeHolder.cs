/*
 * Stores one string with no checks; null and empty values pass through unchanged.
 */
namespace Data.Codes
{
    class CodeHolder
    {
        private string code;

        internal string Code
        {
            get { return code; }
            set { code = value; }
        }
    }
}
