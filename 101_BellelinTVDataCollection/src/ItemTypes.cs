/*
 * Lists the three ItemType instances in a read-only list filled once by the static constructor, in
 * the order Series, Single, None rather than declaration order.
 */
namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    /// <summary>
    /// List the <see cref="ItemType"/> intances.
    /// </summary>
    public static class ItemTypes
    {
        public static readonly IReadOnlyList<ItemType> Values;

        static ItemTypes()
        {
            Values = new List<ItemType>()
            {
                ItemType.Series,
                ItemType.Single,
                ItemType.None
            };
        }
    }
}
