/*
 * BaseCopy fills this MSogouKeyword from another through the inherited Copy. A null source does
 * nothing, and a failing copy is logged, not rethrown.
 */
using static Privonex.ExtensionKeyword.Common.MyLog;
using System;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// MSogouKeyword
    /// </summary>
    public class MSogouKeyword : JW_Sogou_Keyword
    {
        public void BaseCopy(MSogouKeyword aModel)
        {
            try
            {
                if (aModel != null)
                {
                    this.Copy(aModel);
                }
            }
            catch (Exception ex)
            {
                Log.Print.Error(ex);
            }
        }
    }
}
