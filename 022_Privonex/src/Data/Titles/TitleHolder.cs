/*
 * Carries one string, null until first set; the setter accepts anything.
 */
namespace Data.Titles
{
    class TitleHolder
    {
        private string title;

        internal string Title
        {
            get { return title; }
            set { title = value; }
        }
    }
}
