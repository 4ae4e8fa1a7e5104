/*
 * Serializable model that holds only an array of tag strings.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    [Serializable]
    public class AccPerByTags
    {
        /// <summary>
        /// tags列表[tag]
        /// </summary>
        public string[] Tags { get; set; }
    }
}
