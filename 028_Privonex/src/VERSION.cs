using System.Reflection;

[assembly: AssemblyVersion("1.2.312.938")]
