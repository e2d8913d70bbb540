// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
[assembly: System.Reflection.AssemblyVersion("1.2024.423.1")]
