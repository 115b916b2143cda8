using System.Reflection;
using System.Runtime.InteropServices;

// The window titles show Application.ProductVersion and the updater compares it with the update packages.
[assembly: AssemblyTitle("evvoVo")]
[assembly: AssemblyProduct("evvoVo")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
