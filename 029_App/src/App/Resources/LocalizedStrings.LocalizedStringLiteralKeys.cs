namespace App.Resources {
    internal partial class LocalizedStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString013() {
            return ResourceManager.GetString("ASaCdWMThUZRdpnfmZneLUe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString02() {
            return ResourceManager.GetString("ATVTdFFUMkyvtmNeDjpAsGe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString033() {
            return ResourceManager.GetString("AhFaDbDkHDsyzUeJpyHWvNe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString04() {
            return ResourceManager.GetString("AmLARBrKAYShrYzhELqoWkf", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString053() {
            return ResourceManager.GetString("BCGYKPBFjAWFcJOjRJmEbXe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString063() {
            return ResourceManager.GetString("BgHuhVRcQRUqXhuhvvlrtYe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString07() {
            return ResourceManager.GetString("BjbVnLvLmaLUhgFIAxjtHwe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString082() {
            return ResourceManager.GetString("BLmJwnCQqTGJsLMlUnmmcEe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString092() {
            return ResourceManager.GetString("BLXiofgqeUSSATcSMUynEXe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString10() {
            return ResourceManager.GetString("BlydRFzVtAGKsxVFdrQnfSe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString11() {
            return ResourceManager.GetString("BsfCTrRmZafkNHlVUWhOdSe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString123() {
            return ResourceManager.GetString("BwBpuquELkyHfCTLIqMUyqe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString133() {
            return ResourceManager.GetString("BzmQJPdocLkCqNtxnbERGe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString143() {
            return ResourceManager.GetString("CbzJPBQqhSLvjhHmxWkKSe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString15() {
            return ResourceManager.GetString("CgYRpCBIEDmvLzeTRCniBSe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString16() {
            return ResourceManager.GetString("CyRNSFzdAyYMbxyIOlaxAe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString17() {
            return ResourceManager.GetString("DBdFYeHWPdECrpikyEyjyWe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString182() {
            return ResourceManager.GetString("DcU7WwLnnsjlyWoWgFuIRDqqEu", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString19() {
            return ResourceManager.GetString("DDjVOZPgbTbjEYaLiJFluHmu5e", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString20() {
            return ResourceManager.GetString("DfOWTmRiWGzmDeUQmdIgBe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString21() {
            return ResourceManager.GetString("DkggTLGWQEDhgUGAArdUEe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString22() {
            return ResourceManager.GetString("DkSVTkUmTdZIhyjaDrvtpe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString232() {
            return ResourceManager.GetString("DkUjlPQec9cl8OJfUkdJ3Xe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString242() {
            return ResourceManager.GetString("DkZwzolJb3zlzuQlqMBCGNe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString253() {
            return ResourceManager.GetString("DlCBXsKemWshEKOILbsoaEe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString263() {
            return ResourceManager.GetString("DQJCLvGRvAaNUCEgqBVMDe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString27() {
            return ResourceManager.GetString("DQkyuJGfCeLkCeOJHGMMnOT", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString282() {
            return ResourceManager.GetString("DQueOymiGSVfuFtrPxvche", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString292() {
            return ResourceManager.GetString("DQzxvTqUhvANNlSMfgNTLbTrUMOa", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString302() {
            return ResourceManager.GetString("DR8EQQwHxWeG9NeEMZWQwEwlUFzJ", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString31() {
            return ResourceManager.GetString("DRV3tXJn4gV0tm8ozWX6tXe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString322() {
            return ResourceManager.GetString("DrRZbTvV39h5ab5YWmZaybRh9OPq", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString33() {
            return ResourceManager.GetString("DsMdth8gbyBnKxuil3AADe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString34() {
            return ResourceManager.GetString("DsnjYzK4aFCORmTMRxmXyvw3u", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString353() {
            return ResourceManager.GetString("DtUYOyDQqHDnoDciuUkRvfuete", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString36() {
            return ResourceManager.GetString("DUeTWBZJSUYWBKDzSaXrLxgpVrHmedS", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString37() {
            return ResourceManager.GetString("DukWPBBeekvYuqmidYrOsgYvu", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString383() {
            return ResourceManager.GetString("EANLEqHECmZOJAMcayeWPqmhI", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString393() {
            return ResourceManager.GetString("eApLGhGvmlScMwqBOZdTdQqe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString40() {
            return ResourceManager.GetString("EarXScfwJmIQuAcfUjxQkXe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString41() {
            return ResourceManager.GetString("EArZWEB0OmdAWBzmmKdBfe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString423() {
            return ResourceManager.GetString("EAXNLHrdgMXcZWPcGVbQvd7nS", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString432() {
            return ResourceManager.GetString("EbZGaFayzNsTkdLSbCW4EdLlKwepge", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString44() {
            return ResourceManager.GetString("EdWMLedlofjeVlqnorfhrvJ", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString452() {
            return ResourceManager.GetString("EgKuRLLKZFUsHPauvUdeYcKpKWpdZG", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString462() {
            return ResourceManager.GetString("EgnhKkYitPWABzpmudoMXc80ZnaWS", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString472() {
            return ResourceManager.GetString("EGQPwwOypDEVRzJLNPUmvUEw", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString483() {
            return ResourceManager.GetString("EgSHsNYGihKVQzYHlMLgjY9SEXDC", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString49() {
            return ResourceManager.GetString("ehWHT4spUSqJihqJIQI2dT", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString503() {
            return ResourceManager.GetString("EHYTYMOXYTYJ1PYkvmfylrPj", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString512() {
            return ResourceManager.GetString("EHYTYMOXYTYJ1PYVvVk81yZk2", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString52() {
            return ResourceManager.GetString("ejDXRIjC1nFJ2sLpJjodVFoT9omeC", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString532() {
            return ResourceManager.GetString("ejmSmrTafaanfgRl7wmyVe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString54() {
            return ResourceManager.GetString("EJRCOwClrLjKggMCEbPIJe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString553() {
            return ResourceManager.GetString("EKCPiWunkBawMkEwK0eIKsoe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString563() {
            return ResourceManager.GetString("ELLLbLLlGVjIPCBljvIcxe", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString572() {
            return ResourceManager.GetString("ELOATGwVw8GHewEHIQcPDird", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString583() {
            return ResourceManager.GetString("ELUBug9LsS9PuW7ytlooYX2TQ", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString593() {
            return ResourceManager.GetString("emsKztKCoNZtjEU5XCekisj", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString603() {
            return ResourceManager.GetString("EmYlmbjDTaSG1zadEjLbMsoiC4le", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61() {
            return ResourceManager.GetString("EmYlmtIOjEoxOyoQWVtYlmoixA2Ug24jR", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString623() {
            return ResourceManager.GetString("EN9fgpCHm6EWBVJ7HVKFzm2m3B", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString632() {
            return ResourceManager.GetString("EoGgW2twSAhZUUFTUoTxEC", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString643() {
            return ResourceManager.GetString("EPNICqFLPmSmOzgVaLebMQDIm1", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString652() {
            return ResourceManager.GetString("EqRRYYEjMCRQUcfIIfpJLzBTGjinXA", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString662() {
            return ResourceManager.GetString("ESlIBHeykkCcVEEzinRqNcseGqgNH", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString673() {
            return ResourceManager.GetString("ESmKxIfpgPVjMiLWsFKlaAt11ST", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString682() {
            return ResourceManager.GetString("eTSnSNUrKwEdIEKGWBcDE5uqJDsUD", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString693() {
            return ResourceManager.GetString("ETShzSRTmIkUASSHX7hjKhRPyfnKX", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString702() {
            return ResourceManager.GetString("etSRbyxyeWdIKVceLQJ", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString712() {
            return ResourceManager.GetString("EuTkYAImnuA1YQgLKsmXSojO", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString722() {
            return ResourceManager.GetString("eVyODUZUf1YtQ1RG2gLdu", resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString732() {
            return ResourceManager.GetString("EWpCFcpmjNh1NzRapmIkOoFPLVBK", resourceCulture);
        }
    }
}
