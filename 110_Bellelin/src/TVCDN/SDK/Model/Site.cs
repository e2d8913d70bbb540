/*
 * Identifies a site by an id that must not be null; an empty string is accepted.
 */
using System ;

namespace Bellelin.TVCDN.SDK.Model
{
	public class Site
	{
		public Site( string id )
		{
			Id	=id ?? throw new ArgumentNullException( nameof( id ) ) ;
		}

		public virtual	string				Id						{ get ; }
	}
}
