using System.Reflection;

[assembly: AssemblyVersionAttribute("4.0.26.0")]
