/*
 * BaseCopy copies another MVelsalixKeyword into this one via the inherited Copy. It ignores a null
 * source and logs any exception instead of passing it on.
 */
using static Privonex.ExtensionKeyword.Common.MyLog;
using System;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// JW_Velsalix_Keyword
    /// </summary>
    public class MVelsalixKeyword : JW_Velsalix_Keyword
    {
        public void BaseCopy(MVelsalixKeyword aModel)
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
