/*
 * Reads, by reflection, the CategoryInfoAttribute placed on an EAdCategory member, or returns null
 * if the member has none.
 */
using Privonex.Ads;

namespace EnumAttributeExtensions
{
    internal static class EnumValueExtensions
    {
        /// <summary>
        /// 获取扩展
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        internal static CategoryInfoAttribute Value(this EAdCategory e)
        {
            // e must be a named member: for an undefined value ToString gives digits, no field
            // matches, and fi is null.
            var fi = e.GetType().GetField(e.ToString());
            var attributes = (CategoryInfoAttribute[])fi.GetCustomAttributes(typeof(CategoryInfoAttribute), false);
            if (attributes.Length < 1)
            {
                return null;
            }
            return attributes[0];
        }
    }
}
