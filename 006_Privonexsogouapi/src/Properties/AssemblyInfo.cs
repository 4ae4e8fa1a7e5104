using System.Runtime.CompilerServices;

// The tests point the service addresses (internal settings) at a local listener.
[assembly: InternalsVisibleTo("Privonex.Tests")]
