/*
 * Serializable record for one app entry: a 64-bit id, a product enum, an integer tag, name and
 * description text, and four image URL strings.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class AppItem
    {
        public long Objid { get; set; }
        public Jw.Common.EProduct Proid { get; set; }
        public int Tag { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string PopularImgUrl { get; set; }
        public string TagImgUrl { get; set; }
        public string RecommendImgUrl { get; set; }
        public string NewPageImgUrl { get; set; }
        /// <summary>
        /// Plain boolean that defaults to false when unset.
        /// </summary>
        public bool Test { get; set; }
    }
}
