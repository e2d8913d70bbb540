using System;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Response received from the Broker.
    /// </summary>
    public abstract class BaseBrokerResponse
    {
        /// <summary>
        /// The name of the XML elements of this type.
        /// </summary>
        public const string TypeName = "BrokerResponse";

        /// <summary>
        /// Parse the data in the XML document.
        /// </summary>
        /// <param name="document">an XML document</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to document</exception>
        public virtual void Parse(XDocument document)
        {
            // Subclasses call this first so a null document fails here with a named argument,
            // before any override reads document.Root.
            if (document == null)
            {
                // The base has no fields to fill, so this check is the whole of the base parse.
                throw new ArgumentNullException(paramName: nameof(document));
            }
        }

        #region structors
        /// <summary>
        /// Constructor.
        /// </summary>
        protected BaseBrokerResponse()
        {
        }
        #endregion structors
    }
}
