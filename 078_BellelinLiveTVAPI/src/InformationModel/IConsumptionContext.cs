/*
 * Describes a consumption setting as a pair of client type and network type.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IConsumptionContext
	{
		ClientType ClientType { get; }
		NetworkType NetworkType { get; }
	}
}
