/*
 * Classifies swimlane definitions by two rules. A definition is a hero banner by its explicit
 * flag, or by "TB-" in its external ID when the flag is unset. It is a branded corner when its
 * external ID contains "SL-CHANNELS".
 */
#region Using Directives

using Bellelin.BTA.Model;
using System;

#endregion

namespace Bellelin.BTA.SDK.Semantics
{
	public static class SwimlaneSemantics
	{
		public static Boolean IsHeroBanner ( T_SwimlaneDef swimlaneDef )
		{
			if ( swimlaneDef == null )
			{
				throw new ArgumentNullException ( "swimlaneDef" );
			}

			// A set flag decides the result even when it is false, so in that case the external ID
			// is never checked. A null external ID gives false in both methods.
			if ( swimlaneDef.ShouldBeHandledAsHeroBanner.HasValue )
			{
				return swimlaneDef.ShouldBeHandledAsHeroBanner.Value;
			}
			else if ( swimlaneDef.ExternalID?.Contains ( "TB-" ) == true )
			{
				return true;
			}

			return false;
		}

		public static Boolean IsBrandedCorner ( T_SwimlaneDef swimlaneDef )
		{
			if ( swimlaneDef == null )
			{
				throw new ArgumentNullException ( "swimlaneDef" );
			}

			if ( swimlaneDef.ExternalID?.Contains ( "SL-CHANNELS" ) == true )
			{
				return true;
			}

			return false;
		}
	}
}
