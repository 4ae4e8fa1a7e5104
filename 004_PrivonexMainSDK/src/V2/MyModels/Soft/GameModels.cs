using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class AppItem
    {
        public long Objid { get; set; }

        public Jw.Common.EProduct Proid{get;set;}

        public int Tag { get; set; }
        
        public string Name { get; set; }

        public string Desc { get; set; }
    }

    [Serializable]
    public class CurrentTime
    {
        /// <summary>
        /// Carries the server's time.
        /// </summary>
        public DateTime ct { get; set; }
    }

    [Serializable]
    public class Configid
    {
        /// <summary>
        /// Named id but typed as the product enum, so it holds an EProduct value.
        /// </summary>
        public Jw.Common.EProduct id { get; set; }
    }
}
