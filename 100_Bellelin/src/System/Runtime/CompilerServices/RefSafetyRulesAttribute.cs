/*
 * Defines a module-level attribute that keeps the integer version passed to its constructor.
 */
#nullable enable

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	internal sealed class RefSafetyRulesAttribute : Attribute
	{
		public readonly int Version;

		public RefSafetyRulesAttribute(int version) => Version = version;
	}
}
