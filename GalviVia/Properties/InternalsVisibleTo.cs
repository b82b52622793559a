using System.Runtime.CompilerServices;

// The tests reach the internal hard OBD entity the way FormMain does.
[assembly: InternalsVisibleTo("GalviVia.Tests")]
