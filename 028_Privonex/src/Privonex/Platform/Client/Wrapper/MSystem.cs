using System.Diagnostics;

namespace Privonex.Platform.Client.Wrapper
{
    /// <summary>
    /// 日志用的异常说明
    /// </summary>
    public class MSystem
    {
        /// <summary>
        /// 出错所在的类与方法（调用者），作为异常日志的说明
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildException()
        {
            var method = new StackFrame(1).GetMethod();
            return method == null ? string.Empty : method.DeclaringType?.FullName + "." + method.Name;
        }
    }
}
