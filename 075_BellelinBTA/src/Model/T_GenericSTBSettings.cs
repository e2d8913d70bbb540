using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a list of generic settings provided by a STB profile.
    /// </summary>
    public class T_GenericSTBSettings : List<T_GenericSTBSetting>
    {
        /// <summary>
        /// Element name for each setting in the list.
        /// </summary>
        internal const string PropertyListItem = "Setting";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_GenericSTBSettings"/> class.
        /// </summary>
        public T_GenericSTBSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_GenericSTBSettings"/> class.
        /// </summary>
        /// <param name="collection">A collection.</param>
        public T_GenericSTBSettings(IEnumerable<T_GenericSTBSetting> collection)
            : base(collection)
        {
        }
    }
}
