/*
 * Holds one record's label, description and amount as internal mutable properties that read and
 * write their backing fields directly.
 */
namespace Models
{
    internal class DataRecord
    {
        private string label;
        private string description;
        /// <summary>
        /// Amount is a signed 64-bit value, so negatives pass through unchecked.
        /// </summary>
        private long amount;
        internal string Label
        {
            get
            {
                return label;
            }
            set
            {
                // Null or empty labels are stored as given.
                label = value;
            }
        }
        internal string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        internal long Amount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }
    }
}
