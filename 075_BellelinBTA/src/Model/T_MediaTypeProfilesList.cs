namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary></summary>
    public class T_MediaTypeProfilesList : List<T_MediaTypeProfile>
    {
        /// <summary></summary>
        internal const string PropertyMediaTypeProfilesListItem = "MTP";

        /// <summary></summary>
        public T_MediaTypeProfilesList()
        {
        }

        /// <summary></summary>
        public T_MediaTypeProfilesList(IEnumerable<T_MediaTypeProfile> collection)
            : base(collection)
        {
        }
    }
}
