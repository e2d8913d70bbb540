/*
 * Reads the Version attribute of an update element into T_ParentDocumentUpdate; a null element
 * gives null.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.TVCDN.SDK.Converters
{
	internal class ParentDocumentUpdateConverter : ConverterBase< XElement, T_ParentDocumentUpdate >
	{
		protected override T_ParentDocumentUpdate Convert( XElement element )
		{
			T_ParentDocumentUpdate	result	=null ;

			if	( element != null )
			{
				result	=new T_ParentDocumentUpdate() ;

				foreach	( XElement child in element.Elements() )
				{
					switch	( child.Name.ToString() )
					{
					}
				}

				foreach	( XAttribute attribute in element.Attributes() )
				{
					switch	( attribute.Name.ToString() )
					{
						case	"Version" : 
							// ulong.Parse throws on empty, negative or non-numeric values, and a
							// missing attribute leaves Version unset.
							result.Version	=ulong.Parse( attribute.Value ) ;
							break ;
					}
				}
			}

			return	result ;
		}
	}
}
