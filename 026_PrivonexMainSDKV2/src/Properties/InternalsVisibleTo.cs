using System.Runtime.CompilerServices;

// 外壳和子程序校验下载的更新包时调用 SdkUtils.FileMatchesMd5
[assembly: InternalsVisibleTo("Privonex.Platform.Client")]
[assembly: InternalsVisibleTo("Privonex.AccountWarning.Client")]
[assembly: InternalsVisibleTo("Privonex.ExtensionKeyword.Client")]
