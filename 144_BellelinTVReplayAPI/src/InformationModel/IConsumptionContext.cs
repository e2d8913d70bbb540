/*
 * Pairs a client type with a network type, and is used to key replay policies.
 */
namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IConsumptionContext
    {
        ClientType ClientType { get; }
        NetworkType NetworkType { get; }
    }
}
