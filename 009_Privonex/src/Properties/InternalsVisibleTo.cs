using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Privonex.Tests")]
