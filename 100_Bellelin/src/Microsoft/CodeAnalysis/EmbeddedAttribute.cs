/*
 * Declares an empty sealed attribute class, visible only inside its assembly.
 */
#nullable enable

namespace Microsoft.CodeAnalysis
{
	internal
	sealed class EmbeddedAttribute : global::System.Attribute
	{
	}
}
