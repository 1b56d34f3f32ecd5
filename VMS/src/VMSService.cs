using System;
using System.Reflection;
using System.Runtime.InteropServices;

// Information about this assembly is defined by the following attributes. 
// Change them to the values specific to your project.

[assembly: AssemblyTitle("VMS CIM Server")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Syvatro")]
[assembly: AssemblyProduct("VMS CIM")]
[assembly: AssemblyCopyright("Copyright ©  2009")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

//The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("e2805741-2feb-4ea7-9a78-69e6ac07a381")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("2.0.72.0")]
[assembly: AssemblyFileVersion("2.0.72.0")]
