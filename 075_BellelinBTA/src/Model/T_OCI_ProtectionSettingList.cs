namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary></summary>
    public class T_OCI_ProtectionSettingList : List<T_ProtectionScheme>
    {
        /// <summary></summary>
        internal const string PropertyListItem = "ProtectionScheme";

        /// <summary></summary>
        public T_OCI_ProtectionSettingList()
        {
        }

        /// <summary></summary>
        public T_OCI_ProtectionSettingList(IEnumerable<T_ProtectionScheme> collection)
            : base(collection)
        {
        }
    }
}
