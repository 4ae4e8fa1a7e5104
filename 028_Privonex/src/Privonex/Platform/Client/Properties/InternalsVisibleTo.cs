using System.Runtime.CompilerServices;

// 测试项目经程序自身的入口调用外壳的内部类
[assembly: InternalsVisibleTo("Privonex.Tests")]
