/*
 * A consent entry: its ConsentType and a nullable boolean value.
 */
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel
{
	public interface IConsent
	{
		ConsentType Type { get; }
		bool? Value { get; }
	}
}
