/*
 * Builds a ResponseGetAvailableEPG_v42 from an XML document by reading two children of its root
 * element and passing each one to an element converter given to the constructor. The
 * ParentDocumentUpdate child goes to one converter. Each child of AvailableEPGList goes to the
 * other, in document order, and the results are gathered into a list. Both converters are fixed at
 * construction. The interface method forwards to a protected virtual Convert, so a subclass can
 * change the mapping or supply different converters.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
    public class XDocumentToResponseGetAvailableEPG_v42Converter : IConverter<XDocument, Model.Responses.ResponseGetAvailableEPG_v42>
    {
        #region [ Fields ]

        public const string ELEMENTNAME_PARENTDOCUMENTUPDATE = "ParentDocumentUpdate";
        public const string ELEMENTNAME_AVAILABLEEPGLIST = "AvailableEPGList";

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// Both converters are required, and a null one throws ArgumentNullException naming it, so
        /// Convert never has to check them.
        /// </summary>
        public XDocumentToResponseGetAvailableEPG_v42Converter(IConverter<XElement, T_ParentDocumentUpdate> parentDocumentUpdateConverter, IConverter<XElement, AvailableEPG> availableEPGConverter)
        {
            if (parentDocumentUpdateConverter == null)
                throw new ArgumentNullException(@"parentDocumentUpdateConverter");
            if (availableEPGConverter == null)
                throw new ArgumentNullException(@"availableEPGConverter");

            ParentDocumentUpdateConverter = parentDocumentUpdateConverter;
            AvailableEPGConverter = availableEPGConverter;
        }

        #endregion

        #region [ Properties ]

        protected virtual IConverter<XElement, T_ParentDocumentUpdate> ParentDocumentUpdateConverter { get; }

        protected virtual IConverter<XElement, AvailableEPG> AvailableEPGConverter { get; }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// The document must have a root element. Element returns null for a missing child, so a
        /// missing ParentDocumentUpdate reaches its converter as null, while a missing
        /// AvailableEPGList makes the Elements call throw NullReferenceException. An empty
        /// AvailableEPGList gives an empty list. ToList runs every element conversion here, so a
        /// converter failure surfaces from this call.
        /// </summary>
        protected virtual Model.Responses.ResponseGetAvailableEPG_v42 Convert(XDocument source)
        {
            return new Model.Responses.ResponseGetAvailableEPG_v42
            {
                ParentDocumentUpdate = ParentDocumentUpdateConverter.Convert(source.Root.Element(ELEMENTNAME_PARENTDOCUMENTUPDATE)),
                AvailableEPGList = source.Root.Element(ELEMENTNAME_AVAILABLEEPGLIST).Elements().Select((el) => { return AvailableEPGConverter.Convert(el); }).ToList()
            };
        }
        /// <summary>
        /// Calls made through IConverter land on the virtual method, so subclass overrides still
        /// apply.
        /// </summary>
        Model.Responses.ResponseGetAvailableEPG_v42 IConverter<XDocument, Model.Responses.ResponseGetAvailableEPG_v42>.Convert(XDocument source)
        {
            return Convert(source);
        }

        #endregion
    }
}
