namespace App.Resources {
    internal partial class ResourceStrings {
        
        internal static string ResourceText012() {
            return ResourceManager.GetString("cUr8fTX6HMyWWs6ara", resourceCulture);
        }
        
        internal static string ResourceText022() {
            return ResourceManager.GetString("RnIr8DhyyaPz7UKnk7", resourceCulture);
        }
        
        internal static string ResourceText033() {
            return ResourceManager.GetString("6SPr8yYZfKMQWDL5ET", resourceCulture);
        }
        
        internal static string ResourceText042() {
            return ResourceManager.GetString("Uhgr8iALl0c3N9p3j8", resourceCulture);
        }
        
        internal static string SaveFileFailedText() {
            return ResourceManager.GetString("Z7Xr87ap6fz6SO0Um1", resourceCulture);
        }
        
        internal static string ResourceText062() {
            return ResourceManager.GetString("ocQr8QFhOtmucPHqyD", resourceCulture);
        }
        
        internal static string ResourceText072() {
            return ResourceManager.GetString("tI8r89AL7dQkyewE5d", resourceCulture);
        }
        
        internal static string ResourceText08() {
            return ResourceManager.GetString("6zQr80a0EdKMUu1olh", resourceCulture);
        }
        
        internal static string ResourceText092() {
            return ResourceManager.GetString("BesrfP2r8s3yDSMTAj", resourceCulture);
        }
        
        internal static string ResourceText102() {
            return ResourceManager.GetString("oRerfwSslYmuoixrGa", resourceCulture);
        }
        
        internal static string SourceFolderMissingText() {
            return ResourceManager.GetString("WFYr8cpvRNS1FNPBMo", resourceCulture);
        }
        
        internal static string ResourceText123() {
            return ResourceManager.GetString("nMbr8CgpZe7GoavmEL", resourceCulture);
        }
        
        internal static string ResourceText132() {
            return ResourceManager.GetString("JKqr8QfedaPgjBwn5a", resourceCulture);
        }
        
        internal static string ResourceText142() {
            return ResourceManager.GetString("LRor8kiMpFmBMVBGFI", resourceCulture);
        }
        
        internal static string ResourceText152() {
            return ResourceManager.GetString("KDPr8KZKZmA7bQVRY4", resourceCulture);
        }
        
        internal static string ResourceText163() {
            return ResourceManager.GetString("27bd6o65MqM7KKcXFr", resourceCulture);
        }
        
        internal static string ResourceText17() {
            return ResourceManager.GetString("nXsr8GClijG7CW5x1U", resourceCulture);
        }
        
        internal static string ResourceText182() {
            return ResourceManager.GetString("AAsr8kUHXyrZiT1gQ4", resourceCulture);
        }
        
        internal static string ResourceText192() {
            return ResourceManager.GetString("AZbr8N3hNhSCgmRj7r", resourceCulture);
        }
        
        internal static string ResourceText20() {
            return ResourceManager.GetString("TOrr8k3Z9CAqgAzq6Y", resourceCulture);
        }
        
        internal static string ResourceText212() {
            return ResourceManager.GetString("torr8cNpRHCZwRqYnU", resourceCulture);
        }
        
        internal static string ResourceText222() {
            return ResourceManager.GetString("IO9r8XJjiOvsC6S4iE", resourceCulture);
        }
        
        internal static string ResourceText23() {
            return ResourceManager.GetString("XZbr8Rk1YEd0R2tDlF", resourceCulture);
        }
        
        internal static string LightColorLookupFailedText() {
            return ResourceManager.GetString("mYIr8BxMGYu8iJWeDB", resourceCulture);
        }
        
        internal static string ResourceText25() {
            return ResourceManager.GetString("8t3r86CBGOL6cDazBb", resourceCulture);
        }
        
        internal static string ResourceText262() {
            return ResourceManager.GetString("WcZrf26WZxFxQz8rAC", resourceCulture);
        }
        
        internal static string SystemErrorText() {
            return ResourceManager.GetString("Xgsr8Ql1OmAfRVr4VX", resourceCulture);
        }
        
        internal static string ResourceText28() {
            return ResourceManager.GetString("lxLr8ShOXaL15iXT21", resourceCulture);
        }
        
        internal static string ResourceText29() {
            return ResourceManager.GetString("6U2rdrq8JBP7z64Ksl", resourceCulture);
        }
        
        internal static string ResourceText30() {
            return ResourceManager.GetString("9ztrfMah8EScBbdN3C", resourceCulture);
        }
        
        internal static string ResourceText312() {
            return ResourceManager.GetString("9Vpr8CewAe2puVT76Z", resourceCulture);
        }
        
        internal static string ResourceText322() {
            return ResourceManager.GetString("zB7rRenC5RHfP9NGQ5", resourceCulture);
        }
        
        internal static string ResourceText333() {
            return ResourceManager.GetString("ZWsr8bSlXWOuEue6N8", resourceCulture);
        }
        
        internal static string ResourceText342() {
            return ResourceManager.GetString("Y0nr8DRjQ8wJ3PA9Nt", resourceCulture);
        }
        
        internal static string ResourceText35() {
            return ResourceManager.GetString("m4Gr8OeRZvExpmc4iC", resourceCulture);
        }
        
        internal static string CheckSucceededText() {
            return ResourceManager.GetString("STkr8qrEkWb60HJ_l8", resourceCulture);
        }
        
        internal static string ResourceText372() {
            return ResourceManager.GetString("jZMr8KtEH6gNmjReFh", resourceCulture);
        }
        
        internal static string ResourceText383() {
            return ResourceManager.GetString("C7nrulVKvfCWpFg87H", resourceCulture);
        }
        
        internal static string ResourceText39() {
            return ResourceManager.GetString("lz8r8p8xJK8FGxlvCx", resourceCulture);
        }
        
        internal static string ResourceText40() {
            return ResourceManager.GetString("7h3rkcx0AQCK2juKND", resourceCulture);
        }
        
        internal static string ResourceText412() {
            return ResourceManager.GetString("I_gr8leEkMCEhym_Ef", resourceCulture);
        }
        
        internal static string ResourceText422() {
            return ResourceManager.GetString("khUrroBgS2yLfswifG", resourceCulture);
        }
        
        internal static string VirtualGroupNodeText() {
            return ResourceManager.GetString("IobrrLCRf1TyhpWJ6f", resourceCulture);
        }
        
        internal static string ResourceText44() {
            return ResourceManager.GetString("HPirrlRA0gQh44XNUA", resourceCulture);
        }
        
        internal static string ResourceText453() {
            return ResourceManager.GetString("QHKrV9jaU781nxpRpm", resourceCulture);
        }
        
        internal static string ResourceText46() {
            return ResourceManager.GetString("xrbrAClHEDnIdJ0efD", resourceCulture);
        }
        
        internal static string ResourceText47() {
            return ResourceManager.GetString("HWPrRIUkhEEQq2E5uF", resourceCulture);
        }
        
        internal static string ResourceText483() {
            return ResourceManager.GetString("9KTrRiQ6step5Zdl2", resourceCulture);
        }
        
        internal static string ResourceText493() {
            return ResourceManager.GetString("qtwrRDC2RBDBqraA4y", resourceCulture);
        }
        
        internal static string ResourceText503() {
            return ResourceManager.GetString("YH1rR0XSzGP5G7IvkS", resourceCulture);
        }
        
        internal static string ResourceText51() {
            return ResourceManager.GetString("Ascr0kxDuxDdbpiuFh", resourceCulture);
        }
        
        internal static string QueryFailedText() {
            return ResourceManager.GetString("rXarfGzsJBwmnr57Ks", resourceCulture);
        }
        
        internal static string ResourceText533() {
            return ResourceManager.GetString("Ef6rNPlptBrlRHxfld", resourceCulture);
        }
        
        internal static string ResourceText542() {
            return ResourceManager.GetString("CRir8cAAPZiPderztg", resourceCulture);
        }
        
        internal static string ResourceText553() {
            return ResourceManager.GetString("owkrYbWOczppnRYn7P", resourceCulture);
        }
        
        internal static string ResourceText56() {
            return ResourceManager.GetString("SLertGOsfYUL9LNSui", resourceCulture);
        }
        
        internal static string ResourceText572() {
            return ResourceManager.GetString("Qoqrjup7hYJuKgLgxr", resourceCulture);
        }
        
        internal static string ResourceText58() {
            return ResourceManager.GetString("EQb3scarhcDsaC4ra9", resourceCulture);
        }
        
        internal static string ResourceText593() {
            return ResourceManager.GetString("9aQrAIF5dALRlkna2x", resourceCulture);
        }
        
        internal static string ResourceText60() {
            return ResourceManager.GetString("nK3rcBz3RbBVy0srpm", resourceCulture);
        }
        
        internal static string ResourceText61() {
            return ResourceManager.GetString("5LWrQdQ7wRszGSzHH9", resourceCulture);
        }
        
        internal static string ResourceText623() {
            return ResourceManager.GetString("xe0r8MZF2aBtMFLmrO", resourceCulture);
        }
        
        internal static string ResourceText632() {
            return ResourceManager.GetString("5EWr4PRqJvvbwwu93W", resourceCulture);
        }
        
        internal static string ResourceText642() {
            return ResourceManager.GetString("wQ43Y9WpIG5gnJvmDC", resourceCulture);
        }
        
        internal static string ResourceText652() {
            return ResourceManager.GetString("nKxr8uiiloGfaA33RF", resourceCulture);
        }
        
        internal static string ResourceText66() {
            return ResourceManager.GetString("lNHrwb3xiAXvWEugh1", resourceCulture);
        }
        
        internal static string ResourceText672() {
            return ResourceManager.GetString("qO9rTGEnFR6Y6YDD2H", resourceCulture);
        }
        
        internal static string ResourceText68() {
            return ResourceManager.GetString("FN6rjT14fvgksow8cJ", resourceCulture);
        }
        
        internal static string ResourceText692() {
            return ResourceManager.GetString("O94rrf5imqLaJapLFL", resourceCulture);
        }
        
        internal static string NoSourceTrayText() {
            return ResourceManager.GetString("2_XrnToiUrL6_8Noio", resourceCulture);
        }
        
        internal static string ResourceText713() {
            return ResourceManager.GetString("mmUrGGAhs2Y2UWYmJn", resourceCulture);
        }
    }
}
