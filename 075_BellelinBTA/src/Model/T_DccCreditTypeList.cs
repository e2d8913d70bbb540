using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a list of credit types for Digital Cinema.
    /// </summary>
    public class T_DccCreditTypeList : List<T_DccCreditType>
    {
        /// <summary>
        /// Element name for each credit type in the list.
        /// </summary>
        internal const string PropertyListItem = "DccCreditType";
        /// <summary>
        /// The server's reported total is stored in CountByServer, separate from the list's own
        /// Count.
        /// </summary>
        internal const string PropertyCount = "count";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_DccCreditTypeList"/> class.
        /// </summary>
        public T_DccCreditTypeList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_DccCreditTypeList"/> class.
        /// </summary>
        /// <param name="collection">A collection.</param>
        public T_DccCreditTypeList(IEnumerable<T_DccCreditType> collection)
            : base(collection)
        {
        }
        
        /// <summary>
        /// Gets or sets the total count reported by the server.
        /// </summary>
        public int CountByServer { get; set; }
    }
}
