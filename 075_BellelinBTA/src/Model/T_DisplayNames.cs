namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary></summary>
    public class T_DisplayNames : List<T_DisplayName>
    {
        /// <summary></summary>
        internal const string PropertyListItem = "DisplayName";

        /// <summary></summary>
        public T_DisplayNames()
        {
        }

        /// <summary></summary>
        public T_DisplayNames(IEnumerable<T_DisplayName> collection)
            : base(collection)
        {
        }
    }
}
