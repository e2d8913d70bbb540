using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Used to group <see cref="object">datamodels</see> and contains an index that indicates the order of the group.
    /// </summary>
    public class GroupedDataModel
    {
        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public uint Index { get; set; }
        
        /// <summary>
        /// Gets or sets the children. The children would normally be <see cref="IBaseDataModel">basedatamodels</see> and
        /// the assumption is that all children are of the same type.
        /// </summary>
        /// <value>
        /// The children.
        /// </value>
        public IEnumerable<object> Children { get; set; }
    }
}
