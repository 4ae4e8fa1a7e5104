/*
 * Keeps one shared, fixed list of page-size choices, each pairing a display label with an integer
 * count.
 */
using System.Collections.Generic;

namespace Pagination
{
    internal class PageSizeOption
    {
        /// <summary>
        /// All callers share this one static list, so any change to it is seen everywhere.
        /// </summary>
        public static List<PageSizeOption> PageSizeOptions = new List<PageSizeOption>() {
            new PageSizeOption(){ numberPerPage = "10条/页", number = 30 } ,
            new PageSizeOption(){ numberPerPage = "20条/页", number = 60 } ,
            new PageSizeOption(){ numberPerPage = "50条/页", number =100 } 
    };
        public string numberPerPage { get; set; }
        public int number { get; set; }
    }
}
