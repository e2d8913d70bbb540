/*
 * Exposes the three ActionType instances as a read-only list, filled once by the static
 * constructor in the order Start, Stop, Transient.
 */
namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    /// <summary>
    /// List of the action types.
    /// </summary>
    public static class ActionTypes
    {
        public static readonly IReadOnlyList<ActionType> Values;

        static ActionTypes()
        {
            Values = new List<ActionType>()
            {
                ActionType.Start,
                ActionType.Stop,
                ActionType.Transient
            };
        }
    }
}
