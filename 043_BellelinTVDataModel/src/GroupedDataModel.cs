using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Children holds items of any type and is null until assigned.
    /// </summary>
    public class GroupedDataModel
    {
        // Disable warning on not being able to change the name of this class.
        #pragma warning disable S101

        public IEnumerable<object> Children { get; set; }
    }
}
