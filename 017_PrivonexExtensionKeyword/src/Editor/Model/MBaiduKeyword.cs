/*
 * BaseCopy copies another MBaiduKeyword into this one through the inherited Copy. A null source is
 * ignored, and any exception from the copy is logged instead of propagating.
 */
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.ExtensionKeyword.Editor.Model;
using System;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// JW_Baidu_Keyword
    /// </summary>
    public class MBaiduKeyword : JW_Baidu_Keyword
    {
        public void BaseCopy(MBaiduKeyword aModel)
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
