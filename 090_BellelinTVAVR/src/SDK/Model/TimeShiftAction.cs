/*
 * Holds the fixed set of time-shift events as private-constructed instances with uppercase names.
 * The set mixes entry and exit events (ENTERED, LEFT) with playback states (PLAYING, PAUSED, FFW,
 * REW, STOPPED) and CANCELLED. Values returns a copied array of the eight instances, excluding the
 * null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class TimeShiftAction : BaseEnumClass
	{
		public static readonly TimeShiftAction Undefined = null;
        public static readonly TimeShiftAction Entered   = new TimeShiftAction("ENTERED");
        public static readonly TimeShiftAction Left      = new TimeShiftAction("LEFT");
        public static readonly TimeShiftAction Playing   = new TimeShiftAction("PLAYING");
        public static readonly TimeShiftAction Paused    = new TimeShiftAction("PAUSED");
        /// <summary>
        /// FastForward and Rewind use the same short names "FFW" and "REW" as the PVR and RTSP
        /// action sets, but they are separate TimeShiftAction instances.
        /// </summary>
        public static readonly TimeShiftAction FastForward = new TimeShiftAction("FFW");
        public static readonly TimeShiftAction Rewind    = new TimeShiftAction("REW");
        public static readonly TimeShiftAction Stopped   = new TimeShiftAction("STOPPED");
        public static readonly TimeShiftAction Cancelled	= new TimeShiftAction("CANCELLED");

		private static List<TimeShiftAction> _Values = null;

		public static IEnumerable<TimeShiftAction> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static TimeShiftAction()
		{
			if (_Values == null)
			{
				// This order, with Entered first and Cancelled last, is the order Values
				// enumerates.
				_Values = new List<TimeShiftAction>()
				{
					TimeShiftAction.Entered,
					TimeShiftAction.Left,
					TimeShiftAction.Playing,
					TimeShiftAction.Paused,
					TimeShiftAction.FastForward,
					TimeShiftAction.Rewind,
					TimeShiftAction.Stopped,
					TimeShiftAction.Cancelled
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private TimeShiftAction(String name)
			: base(name)
		{ }
	}
}
