/*
 * Holds the fixed set of PVR UI area values, each a private-constructed instance with a lowercase
 * name string. Unlike the uppercase names of the PVR action and reason sets, these names are
 * lowercase. Values gives a copied array of the six instances, and the null Undefined is not in
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class PVRUIArea : BaseEnumClass
	{
		public static readonly PVRUIArea Undefined       = null;
		public static readonly PVRUIArea Direct          = new PVRUIArea("direct");
		public static readonly PVRUIArea Guide           = new PVRUIArea("guide");
		public static readonly PVRUIArea Infobanner      = new PVRUIArea("infobanner");
		public static readonly PVRUIArea Search          = new PVRUIArea("search");
		public static readonly PVRUIArea Reco            = new PVRUIArea("reco");
		public static readonly PVRUIArea Manual          = new PVRUIArea("manual");
		
		private static List<PVRUIArea> _Values = null;

		public static IEnumerable<PVRUIArea> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static PVRUIArea()
		{
			if (_Values == null)
			{
				// Listing order sets Values order; a field declared above but not added here stays
				// usable yet is missing from Values.
				_Values = new List<PVRUIArea>()
				{
					PVRUIArea.Direct,
					PVRUIArea.Guide,
					PVRUIArea.Infobanner,
					PVRUIArea.Search,
					PVRUIArea.Reco,
					PVRUIArea.Manual
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private PVRUIArea(String name)
			: base(name)
		{ }
	}
}
