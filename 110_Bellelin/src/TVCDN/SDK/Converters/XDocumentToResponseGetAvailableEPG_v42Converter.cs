/*
 * Maps an EPG availability XML document to ResponseGetAvailableEPG_v42, handing the update header
 * and each list entry to the two injected converters.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Converters
{
	internal class XDocumentToResponseGetAvailableEPG_v42Converter : ConverterBase< XDocument, ResponseGetAvailableEPG_v42 >
	{
		/// <summary>
		/// These names carry no XML namespace, so they match only elements that have none.
		/// </summary>
		public	const	string							ELEMENTNAME_PARENTDOCUMENTUPDATE		="ParentDocumentUpdate" ;
		public	const	string							ELEMENTNAME_AVAILABLEEPGLIST			="AvailableEPGList" ;

		private	readonly	IConverter< XElement, T_ParentDocumentUpdate >				_ParentDocumentUpdateConverter ;
		private	readonly	IConverter< XElement, AvailableEPG >						_AvailableEPGConverter ;

		public XDocumentToResponseGetAvailableEPG_v42Converter(
				IConverter< XElement, T_ParentDocumentUpdate >	parentDocumentUpdateConverter,
				IConverter< XElement, AvailableEPG >			availableEPGConverter
			)
		{
			_ParentDocumentUpdateConverter	=parentDocumentUpdateConverter ??
				 throw new ArgumentNullException( nameof( parentDocumentUpdateConverter ) ) ;
			
			_AvailableEPGConverter			=availableEPGConverter ??
				 throw new ArgumentNullException( nameof( availableEPGConverter ) ) ;
		}

		protected override ResponseGetAvailableEPG_v42 Convert( XDocument source )
		{
			// A missing ParentDocumentUpdate passes null to its converter. The root and its
			// AvailableEPGList element must both be present, since Elements is called on the
			// result directly. Each child of the list is converted in document order, giving one
			// entry per child.
			return
				new ResponseGetAvailableEPG_v42()
				{
					ParentDocumentUpdate	=_ParentDocumentUpdateConverter.Convert( source.Root.Element( ELEMENTNAME_PARENTDOCUMENTUPDATE	) ),
					AvailableEPGList		=source.Root.Element( ELEMENTNAME_AVAILABLEEPGLIST		).Elements().Select( el => _AvailableEPGConverter.Convert( el ) ).ToList()
				} ;
		}
	}
}
