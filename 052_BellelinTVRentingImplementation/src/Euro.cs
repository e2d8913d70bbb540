/*
 * Marker currency type with no members; a price is in euros when its Currency holds an instance.
 */
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    public class Euro : ICurrencyType
    {
    }
}
