using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("ZennoRen")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("ZennoRen")]
[assembly: AssemblyVersion("3.2.0.0")]
[assembly: AssemblyFileVersion("3.2.0.0")]

// Only the types marked [ComVisible(true)] (the COM class and its interfaces) are seen by the host.
[assembly: ComVisible(false)]

// The ID of the type library when the assembly is registered for COM.
[assembly: Guid("5b0e3d6a-2f8c-4c71-9a4e-7d2b1c9e8f30")]

[assembly: InternalsVisibleTo("Backend.Tests")]
