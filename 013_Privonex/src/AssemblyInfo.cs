using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Security;

[assembly: NeutralResourcesLanguage("zh-CN")]
[assembly: InternalsVisibleTo("Privonex.Tests")]
