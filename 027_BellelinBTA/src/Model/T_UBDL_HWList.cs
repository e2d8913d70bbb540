using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represent a simple list/array of T_UBDL_Hardware.
    /// </summary>
    public class T_UBDL_HWList : List<T_UBDL_Hardware>
    {
        public const string PropertyListItem = "HW";

        public T_UBDL_HWList()
            : base()
        {
        }
    }
}
