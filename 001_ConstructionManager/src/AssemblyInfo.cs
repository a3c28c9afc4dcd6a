using System.Reflection;
using System.Runtime.CompilerServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Contractors Project Workbench")]
[assembly: AssemblyDescription("Schedule and maintain contractors on your job framework.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Jaldara")]
[assembly: AssemblyProduct("Contractor.Net 3.0")]
[assembly: AssemblyCopyright("Copyright © 2007, JaldaRa, Inc.")]
[assembly: AssemblyTrademark("Contractor.Net")]
[assembly: AssemblyCulture("")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("3.0.2242.21346")]
