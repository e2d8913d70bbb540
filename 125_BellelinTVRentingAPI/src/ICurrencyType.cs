namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The currency a price is expressed in: a money currency (Euro) or a credit, which is itself a
    /// currency type (see <see cref="ICredit"/>). The type alone says which; it has no members.
    /// </summary>
    public interface ICurrencyType
    {
    }
}
