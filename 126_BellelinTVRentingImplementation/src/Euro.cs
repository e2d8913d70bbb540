using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Euro type.
    /// </summary>
    public class Euro : ICurrencyType
    {
    }
}
