using System.Reflection;
using System.Runtime.CompilerServices;
[assembly: AssemblyVersion("4.0.26.0")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyFileVersion("4.303.0.0")]
[assembly: AssemblyProduct("SentinelLib")]
