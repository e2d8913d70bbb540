using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.TV.BEPContentManagement.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TV.BEPContentManagement.Serializers
{
    /// <summary>
    /// A serializer for instances of <see cref="PageDefinition.PredefinedPageDefinitionIdentifier"/>
    /// </summary>
    public class PredefinedPageDefinitionIdentifierSerializer : BaseSerializer<PageDefinition.PredefinedPageDefinitionIdentifier, XElement>
    {
        #region Constants
        #region XML Property Names
        private const String PropertyType = "PredefinedPageDefinitionIdentifier";
        private const String PropertyPredefinedIdentifier = "PredefinedIdentifier";
        #endregion
        #endregion

        #region Static members
        /// <summary>
        /// The singleton instance of the <see cref="PredefinedPageDefinitionIdentifierSerializer"/> type.
        /// </summary>
        public static readonly ISerializer<PageDefinition.PredefinedPageDefinitionIdentifier, XElement> Instance = new PredefinedPageDefinitionIdentifierSerializer();
        #endregion

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="PredefinedPageDefinitionIdentifierSerializer"/> class.
        /// <para>
        /// Restricted access in favor of a singleton instance.
        /// </para>
        /// </summary>
        private PredefinedPageDefinitionIdentifierSerializer()
        {
        }
        #endregion

        #region Serialize, Deserialize
        /// <summary>
        /// When overridden in a derived class it serializes the given object into a serialized representation with <typeparamref name="T"/> type.
        /// </summary>
        /// <param name="instance">
        /// The object to be serialized. Can be <c>null</c>.
        /// Derived classes must specifically assert that the required classes are non-<c>null</c>.
        /// </param>
        /// <returns>The serialized representation of the provided instance.</returns>
        protected override XElement Serialize(PageDefinition.PredefinedPageDefinitionIdentifier instance)
        {
            if (instance == null)
            {
                return null;
            }

            // Only the name of the predefined identifier is written; Deserialize looks the value
            // up again by that name.
            return new XElement(PropertyType,
                new XElement(PropertyPredefinedIdentifier, instance.PredefinedIdentifier.Name));
        }

        protected override PageDefinition.PredefinedPageDefinitionIdentifier Deserialize(XElement serialized)
        {
            if (serialized == null)
            {
                return null;
            }

            // A missing PredefinedIdentifier element throws NullReferenceException here.
            var predefinedIdentifierName = serialized.Element(PropertyPredefinedIdentifier).Value;
            // An unknown name makes First throw InvalidOperationException, so a stored value that
            // no longer exists cannot be read back.
            return new PageDefinition.PredefinedPageDefinitionIdentifier(PageDefinitionEnumeration.Values.First(v => v.Name == predefinedIdentifierName));
        }
        #endregion
    }
}
