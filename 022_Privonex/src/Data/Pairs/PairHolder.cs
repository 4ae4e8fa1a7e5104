/*
 * Holds two independent strings; setting one leaves the other untouched, and neither setter
 * validates input, so null is stored as given.
 */
namespace Data.Pairs
{
    class PairHolder
    {
        private string name;
        private string label;

        internal string Name
        {
            get { return name; }
            set { name = value; }
        }

        internal string Label
        {
            get { return label; }
            set { label = value; }
        }
    }
}
