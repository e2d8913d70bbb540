/*
 * Registers Java-to-managed type mappings with TypeManager, passing empty package and converter
 * arrays. Lookup resolves a Java type name through a mapping array and returns null when no
 * mapping exists.
 */
namespace Java.Interop;

internal class __TypeRegistrations
{
	public __TypeRegistrations()
	{
	}

	public static void RegisterPackages()
	{
		TypeManager.RegisterPackages(new string[0], new global::System.Converter<string, global::System.Type>[0]);
	}

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2057")]
	private static global::System.Type Lookup(string[] mappings, string javaType)
	{
		string managedType = TypeManager.LookupTypeMapping(mappings, javaType);
		if (managedType == null)
			return null;
		return global::System.Type.GetType(managedType);
	}
}
