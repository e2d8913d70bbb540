/*
 * Holds the fixed set of PVR reason values as private-constructed instances with uppercase
 * hyphenated names. Values returns a copied array of the four defined instances and leaves out the
 * null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class PVRReason : BaseEnumClass
	{
		public static readonly PVRReason Undefined				= null;
		public static readonly PVRReason NotEnoughBandwidth		= new PVRReason("NOT-ENOUGH-BANDWIDTH");
		public static readonly PVRReason NotEnoughDvbtStreams	= new PVRReason("NOT-ENOUGH-DVBT-STREAMS");
		public static readonly PVRReason NotEnoughStreams		= new PVRReason("NOT-ENOUGH-STREAMS");
		public static readonly PVRReason NotEnoughStorage		= new PVRReason("NOT-ENOUGH-STORAGE");
		
		private static List<PVRReason> _Values = null;

		public static IEnumerable<PVRReason> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		/// <summary>
		/// The list order here is the order Values enumerates; a new reason field must be listed
		/// here as well.
		/// </summary>
		static PVRReason()
		{
			if (_Values == null)
			{
				_Values = new List<PVRReason>()
				{
					PVRReason.NotEnoughBandwidth,
					PVRReason.NotEnoughDvbtStreams,
					PVRReason.NotEnoughStreams,
					PVRReason.NotEnoughStorage
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private PVRReason(String name)
			: base(name)
		{ }
	}
}
