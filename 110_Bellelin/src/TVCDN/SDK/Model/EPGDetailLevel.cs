/*
 * Fixed set of detail levels named 1 and 3, and the private constructor allows no others.
 * Undefined is null and is not part of Values, so searching Values never finds it.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
	public class EPGDetailLevel
	{
		private EPGDetailLevel( string name )
		{
			Name	=name ?? throw new ArgumentNullException( nameof( name ) ) ;
		}
	
		public string Name { get ; }

		public static readonly EPGDetailLevel Undefined			=null ;
		public static readonly EPGDetailLevel Level1			=new EPGDetailLevel( "1" ) ;
		public static readonly EPGDetailLevel Level3			=new EPGDetailLevel( "3" ) ;

		public static IEnumerable< EPGDetailLevel >	Values { get ; } =new List< EPGDetailLevel >( new[] { Level1, Level3 } ).AsReadOnly() ;
	}
}
