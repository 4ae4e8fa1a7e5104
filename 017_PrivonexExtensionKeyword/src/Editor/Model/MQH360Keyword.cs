/*
 * BaseCopy copies another MQH360Keyword into this one with the inherited Copy. It skips a null
 * source and logs exceptions rather than rethrowing them.
 */
using static Privonex.ExtensionKeyword.Common.MyLog;
using System;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// JW_QH360_Keyword
    /// </summary>
    public class MQH360Keyword : JW_QH360_Keyword
    {
        public void BaseCopy(MQH360Keyword aModel)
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
