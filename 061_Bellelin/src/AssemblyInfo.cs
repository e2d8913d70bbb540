using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Resources;

//
// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
//
[assembly: AssemblyTitle("TVCDN_SDK")]
[assembly: AssemblyDescription("TVCDN SDK for Taldavia")]
[assembly: AssemblyConfiguration("")]
[assembly: NeutralResourcesLanguage("en")]
[assembly: ComVisible(false)]
