using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a list of credits for Digital Cinema.
    /// </summary>
    public class T_DccCreditList : List<T_DccCredit>
    {
        /// <summary>
        /// Element name for each credit in the list.
        /// </summary>
        internal const string PropertyListItem = "DccCredit";
        /// <summary>
        /// The server's count is stored in CountByServer, which may differ from the number of items
        /// held.
        /// </summary>
        internal const string PropertyCount = "count";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_DccCreditList"/> class.
        /// </summary>
        public T_DccCreditList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_DccCreditList"/> class.
        /// </summary>
        /// <param name="collection">A collection.</param>
        public T_DccCreditList(IEnumerable<T_DccCredit> collection)
            : base(collection)
        {
        }
        
        /// <summary>
        /// Gets or sets the total count reported by the server.
        /// </summary>
        public int CountByServer { get; set; }
    }
}
