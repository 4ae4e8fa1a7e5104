/*
 * Holds one string value behind an internal property, with no validation or change notification.
 */
using System.Windows.Threading;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
namespace Content
{
    internal class ContentHolder
    {
        #region Private fields

        private string _content;

        #endregion
        public ContentHolder()
        {
        }
        #region Getters / Setters

        /// <summary>
        /// Reads null until first assigned, since the empty constructor never sets the backing
        /// field.
        /// </summary>
        internal string Content { get => _content; set => _content = value; }

        #endregion

    }
}
