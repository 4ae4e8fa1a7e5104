using System.Runtime.CompilerServices;

// 外壳校验下载的更新包时调用 SdkUtils.GetFileMd5
[assembly: InternalsVisibleTo("Privonex.Platform.Client")]
