/*
 * Finds where a product is installed by reading an install-path value from a registry key under
 * the local machine hive. GetAppFullPath picks the product's key name, RegeditPath builds the full
 * key path and checks the stored value against the file system, and SearchReg does the raw read.
 * Any miss or error ends as an empty string rather than null or an exception.
 */
using System;
using Pro.Common.Print;
using Microsoft.Win32;
using Jw.Common;

namespace Privonex.MainSDK.Common
{
    public class ProductRegistHelper
    {
        /// <summary>
        /// Returns an empty string for any product without a case here, as well as when nothing is
        /// registered or the path fails RegeditPath's checks.
        /// </summary>
        public static string GetAppFullPath(EProduct type)
        {
            try
            {
                switch (type)
                {
                    case EProduct.XL_Edit_Baidu:
                    // The standard and Enterprise editions of each edit product share one registry
                    // key, so both resolve to the same path.
                    case EProduct.XL_Edit_Baidu_Enterprise: return RegeditPath(ProductRegistInfo.XL_Edit_Baidu);
                    case EProduct.XL_Edit_Velsalix:
                    case EProduct.XL_Edit_Velsalix_Enterprise: return RegeditPath(ProductRegistInfo.XL_Edit_Velsalix);
                    case EProduct.XL_Edit_Dianjing:
                    case EProduct.XL_Edit_Dianjing_Enterprise: return RegeditPath(ProductRegistInfo.XL_Edit_Dianjing);
                    case EProduct.XL_Edit_Sogou:
                    case EProduct.XL_Edit_Sogou_Enterprise: return RegeditPath(ProductRegistInfo.XL_Edit_Sogou);
                    case EProduct.XL_Bid_Dianjing: return RegeditPath(ProductRegistInfo.XL_Bid_Dianjing);
                    case EProduct.XL_Bid_Velsalix: return RegeditPath(ProductRegistInfo.XL_Bid_Velsalix);
                    case EProduct.XL_Bid_Baidu: return RegeditPath(ProductRegistInfo.XL_Bid_Baidu);
                    case EProduct.XL_Bid_Sogou: return RegeditPath(ProductRegistInfo.XL_Bid_Sogou);
                    case EProduct.XL_Report_Dianjing: return RegeditPath(ProductRegistInfo.XL_Report_Dianjing);
                    case EProduct.XL_Report_Velsalix: return RegeditPath(ProductRegistInfo.XL_Report_Velsalix);
                    case EProduct.XL_Report_Sogou: return RegeditPath(ProductRegistInfo.XL_Report_Sogou);
                    case EProduct.XL_Report_Baidu: return RegeditPath(ProductRegistInfo.XL_Report_Baidu);
                    case EProduct.XL_Tools_ExtendIdea: return RegeditPath(ProductRegistInfo.XL_Tools_ExtendIdea);
                    case EProduct.XL_Tools_ExtendKeyword: return RegeditPath(ProductRegistInfo.XL_Tools_ExtendKeyword);
                    case EProduct.XL_Tool_Compete:return RegeditPath(ProductRegistInfo.XL_Tool_Compete);
                    default:
                        return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so callers get the same empty result as
                // for an unknown product.
                ex.Print<Pri_String>(Pri_String.GetAppFullPath前异常类);
                return string.Empty;
            }
        }

        /// <summary>
        /// 读取注册表路径
        /// </summary>
        private static string RegeditPath(string productKey, string fileName = "")
        {
            object obj = SearchReg(Pri_String.HKeyLocalMachine_SOFTWARE + productKey, Pri_String.安装路径);
            if (obj == null)
            {
                return string.Empty;
            }
            string text = obj.ToString();
            // The value must contain the separator after its first character; an empty value, or
            // one where the separator is absent or only at the start, is rejected.
            if (string.IsNullOrEmpty(text) || text.IndexOf(Pri_String.分隔符一个斜杠) <= 0)
            {
                return string.Empty;
            }
            // With no fileName, the stored value is accepted as it is when it names an existing
            // file.
            if (string.IsNullOrEmpty(fileName) && System.IO.File.Exists(text))
            {
                return text;
            }
            // Otherwise the folder part before the last separator is joined with fileName; with
            // the empty default, Path.Combine returns just that folder, and File.Exists is false
            // for a folder, so the result is empty.
            string str = text.Substring(0, text.LastIndexOf(Pri_String.分隔符一个斜杠));
            str = System.IO.Path.Combine(str, fileName);
            if (System.IO.File.Exists(str))
            {
                return str;
            }
            return string.Empty;
        }

        private static object SearchReg(string keyPath, string valueName)
        {
            try
            {
                // OpenSubKey returns null when the key does not exist; errors such as denied
                // access are caught below and also yield null.
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(keyPath);
                if (registryKey == null)
                {
                    return null;
                }
                return registryKey.GetValue(valueName);
            }
            catch (Exception ex)
            {
                ex.Print<Pri_String>(Pri_String.SearchReg方法异常类);
                return null;
            }
        }
    }
}
