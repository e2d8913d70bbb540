using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Services.Nte2Hub;
using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.TV.BEPContentManagement.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TV.BEPContentManagement.Serializers
{
    /// <summary>
    /// A serializer for instances of <see cref="PageDefinition.NamedPageDefinitionIdentifier"/>
    /// </summary>
    public class NamedPageDefinitionSerializer : BaseSerializer<PageDefinition.NamedPageDefinitionIdentifier, XElement>
    {
        #region Constants
        #region XML Property Names
        private const String PropertyType = "NamedPageDefinitionIdentifier";
        private const String PropertyUiLanguage = "UiLanguage";
        private const String PropertyScreenType = "ScreenType";
        private const String PropertyGroupId = "GroupId";
        private const String PropertyParameters = "Parameters";
        private const String PropertyParameter = "Parameter";
        private const String PropertyParameterKey = "Key";
        private const String PropertyParameterValue = "Value";
        #endregion
        #endregion

        #region Static members
        /// <summary>
        /// The singleton instance of the <see cref="NamedPageDefinitionSerializer"/> type.
        /// </summary>
        public static readonly ISerializer<PageDefinition.NamedPageDefinitionIdentifier, XElement> Instance = new NamedPageDefinitionSerializer();
        #endregion

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="NamedPageDefinitionSerializer"/> class.
        /// <para>
        /// Restricted access in favor of a singleton instance.
        /// </para>
        /// </summary>
        private NamedPageDefinitionSerializer()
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
        protected override XElement Serialize(PageDefinition.NamedPageDefinitionIdentifier instance)
        {
            if (instance == null)
            {
                return null;
            }

            // Enumeration values are stored by their Name and are resolved back by Name in
            // Deserialize. Renaming a value would break XML that has already been stored.
            return new XElement(
                PropertyType,
                    new XElement(PropertyUiLanguage, instance.UiLanguage.Name),
                    new XElement(PropertyScreenType, instance.ScreenType.Name),
                    new XElement(PropertyGroupId, instance.GroupId.Name),
                    new XElement(PropertyParameters, instance.Parameters.Select(p => new XElement(PropertyParameter, new XElement(PropertyParameterKey, p.Key), new XElement(PropertyParameterValue, p.Value))).ToList()));
        }

        protected override PageDefinition.NamedPageDefinitionIdentifier Deserialize(XElement serialized)
        {
            // A null element gives a null identifier, which mirrors what Serialize returns for a
            // null instance.
            if (serialized == null)
            {
                return null;
            }

            // First throws InvalidOperationException when a stored name matches no current value.
            // Element(...).Value throws NullReferenceException when a child element is missing.
            return new PageDefinition.NamedPageDefinitionIdentifier(
                UILanguage.Values.First(l => l.Name == serialized.Element(PropertyUiLanguage).Value),
                Screen.Values.First(s => s.Name == serialized.Element(PropertyScreenType).Value),
                Fc_ApGroupId.Values.First(g => g.Name == serialized.Element(PropertyGroupId).Value),
                serialized.Element(PropertyParameters).Elements(PropertyParameter).Select(p => new KeyValuePair<String, String>(p.Element(PropertyParameterKey).Value, p.Element(PropertyParameterValue).Value)).ToDictionary(kv => kv.Key, kv => kv.Value));
        }
        #endregion
    }
}
