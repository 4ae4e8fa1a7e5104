/*
 * Carries a list of long keywords, a list of words and a nested rank map for a chart, each set
 * independently through its property.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.Compete.Common
{
    public class MRankChartData
    {
        private List<long> keywords;

        private List<string> words;

        /// <summary>
        /// The outer key is a string, the inner key a long and the value a decimal; nothing in this
        /// class ties these keys to Keywords or Words.
        /// </summary>
        private Dictionary<string, Dictionary<long, decimal>> ranks;

        public List<long> Keywords
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.keywords;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.keywords = value;
            }
        }

        public List<string> Words
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.words;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.words = value;
            }
        }

        public Dictionary<string, Dictionary<long, decimal>> Ranks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ranks;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ranks = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsEmpty()
        {
            // Only null counts as empty: collections that are set but hold no items make this
            // return false.
            return this.Keywords == null || this.Words == null || this.Ranks == null;
        }
    }
}
