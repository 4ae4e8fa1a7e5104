// Stand-ins for Pro.Common's hidden strings: the resource fields return
// "hidden" + id, and SecurityString, the lookup behind an encrypted key, returns that key; nothing is decoded.
namespace Pro.Common
{
    public static class Resources
    {
        public static readonly string _key2734 = "hidden2734";
        public static readonly string _key3925 = "hidden3925";
        public static readonly string _key3926 = "hidden3926";
        public static readonly string _key3927 = "hidden3927";
        public static readonly string _key8688 = "hidden8688";
        public static readonly string _key10249 = "hidden10249";
        public static readonly string _key10250 = "hidden10250";
        public static readonly string _key10763 = "hidden10763";
        public static readonly string _key10954 = "hidden10954";
        public static readonly string _key10955 = "hidden10955";
        public static readonly string _key10956 = "hidden10956";
        public static readonly string _key10957 = "hidden10957";
        public static readonly string txt_1488 = "hidden1488";
        public static readonly string txt_3855 = "hidden3855";
    }

    public static class SecurityString
    {
        public static string GetEncryptString(string aKey) { return aKey; }
    }
}
