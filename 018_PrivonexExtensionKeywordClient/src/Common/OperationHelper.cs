/*
 * Searches the WPF visual tree below a given element and returns every descendant whose runtime
 * type is exactly the requested one.
 */
using System.Windows;
using System.Windows.Media;
namespace Privonex.ExtensionKeyword.Client.Common
{
    using System.Collections.Generic;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 操操作辅助类
    /// </summary>
    public class OperationHelper
    {
        /// <summary>
        /// 遍历获取所有子对象
        /// </summary>
        /// <typeparam name="T">FrameworkElement</typeparam>
        /// <param name="obj">父对象</param>
        /// <param name="typename">类型</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> GetChildObjects<T>(DependencyObject obj, Type typename) where T : FrameworkElement
        {
            DependencyObject child = null;
            List<T> childList = new List<T>();
            for (int i = 0; i <= VisualTreeHelper.GetChildrenCount(obj) - 1; i++)
            {
                child = VisualTreeHelper.GetChild(obj, i);
                // GetType() == typename requires an exact type match, so subclasses of typename
                // are left out even though they are T.
                if (child is T && ((T)child).GetType() == typename)
                {
                    childList.Add((T)child);
                }
                // Recursion runs for every child, matched or not, giving a depth-first pre-order:
                // a match comes before the matches inside it, and siblings follow index order. obj
                // itself is never tested.
                childList.AddRange(GetChildObjects<T>(child, typename));
            }
            return childList;
        }
    }
}
