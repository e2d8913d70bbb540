/*
 * Converts an account identifier to XML and back. Serialize unwraps the account and user-account
 * pair, runs each half through the matching BTA serializer and renames the produced elements to
 * fixed names under a fixed root. Deserialize reverses those steps by looking up the children by
 * the same names and rebuilds the identifier through IdentifierFactory. The element names
 * therefore have to stay identical on both sides for round trips to work.
 */
using Bellelin.Core;
using Bellelin.Core.Serialization;
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Serializers;
using Bellelin.Core.Container;

namespace Bellelin.TV.Model.BEP.Serializers
{
    class BEPAccountIdentifierSerializer : BaseSerializer<BEPAccountIdentifier, XElement>
    {
        /// <summary>
        /// The single shared instance is built at type initialization; the private constructor
        /// below prevents any other instance.
        /// </summary>
        public static readonly BEPAccountIdentifierSerializer Instance = new BEPAccountIdentifierSerializer();

        private readonly string PropertyBEPAccountIdentifier = "BEPAccountIdentifier";

        private readonly string PropertyAccountInfo = "T_AccountInfo";
        private readonly string PropertyUserAccountInfo = "T_UserAccountInfo";
        /// <summary>
        /// The inner BTA serializers are fetched once per instance, so the singleton reuses them
        /// for every call.
        /// </summary>
        private readonly ISerializer<T_AccountInfo, XElement> _AccountInfoSerializer = Bellelin.BTA.Serializers.SerializerFactory.AccountInfoXmlSerializer;
        private readonly ISerializer<T_UserAccountInfo, XElement> _UserAccountInfoSerializer = Bellelin.BTA.Serializers.SerializerFactory.UserAccountInfoXmlSerializer;

        private BEPAccountIdentifierSerializer() { } //Singleton

        protected override XElement Serialize(BEPAccountIdentifier instance)
        {
            if (instance == null)
            {
                return null;
            }

            // The contained tuple is reachable only through the explicit IContainer view, hence
            // the cast.
            Tuple<T_AccountInfo, T_UserAccountInfo> accountData = ((IContainer<Tuple<T_AccountInfo, T_UserAccountInfo>>)instance).ContainedItem;
            T_AccountInfo accountInfo = accountData.Item1;
            T_UserAccountInfo userAccountInfo = accountData.Item2;

            // Renaming replaces whatever root name the BTA serializers emit, so Deserialize can
            // find the two halves by these fixed names.
            return new XElement(
                            PropertyBEPAccountIdentifier,
                            _AccountInfoSerializer.Serialize(accountInfo).SetElementName(PropertyAccountInfo),
                            _UserAccountInfoSerializer.Serialize(userAccountInfo).SetElementName(PropertyUserAccountInfo)
                            );
        }

        protected override BEPAccountIdentifier Deserialize(XElement instance)
        {
            if (instance == null)
            {
                return null;
            }

            // Rejects any root other than the one Serialize writes, so the wrong identifier's XML
            // is not misread as an account.
            if (instance.Name != PropertyBEPAccountIdentifier)
            {
                throw new InvalidOperationException("Please provide an element with the correct name");
            }

            // Element returns null when the child is absent, and that null is handed straight to
            // the inner serializer.
            T_AccountInfo accountInfo = _AccountInfoSerializer.Deserialize(instance.Element(PropertyAccountInfo));
            T_UserAccountInfo userAccountInfo = _UserAccountInfoSerializer.Deserialize(instance.Element(PropertyUserAccountInfo));
         
            return IdentifierFactory.CreateAccountIdentifier(accountInfo, userAccountInfo);
        }
    }
}
