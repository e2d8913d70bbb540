/*
 * Fixed set of EPG versions: only v.4.2 exists, and the private constructor prevents any more.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
	public class EPGVersion
	{
		private EPGVersion( string name )
		{
			Name	=name ?? throw new ArgumentNullException( nameof( name ) ) ;
		}

		public string Name { get ; }

		public static readonly EPGVersion Version4_2 = new EPGVersion( "v.4.2" ) ;

		/// <summary>
		/// Values holds that single version.
		/// </summary>
		public static IEnumerable< EPGVersion > Values { get ; }	=new List< EPGVersion >( new[] { Version4_2 } ).AsReadOnly() ;
	}
}
