using System.Runtime.CompilerServices;

// The tests reach the driver's internal classes (the factories of oracle.sql, the converter helpers).
[assembly: InternalsVisibleTo("Backend.Tests")]
