using System.Runtime.CompilerServices;

// The SqliteMq tests reach the publisher and the status report, which the SDK keeps internal.
[assembly: InternalsVisibleTo("Privonex.Tests")]
