using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Privonex.AccountWarning.Domain")]
[assembly: AssemblyTrademark("")]
[assembly: ComVisible(false)]
[assembly: Guid("44be81c4-2ac3-4882-b4fd-582de3987081")]
[assembly: AssemblyFileVersion("1.3.930.1749")]
