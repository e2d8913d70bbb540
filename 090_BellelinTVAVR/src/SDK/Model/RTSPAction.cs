/*
 * Holds the fixed set of RTSP playback actions as private-constructed instances. Their name
 * strings repeat the playback names used by PVRActionType, such as "PLAY" and "FFW", but the two
 * are separate classes with separate instances. Values returns a copied array of the seven
 * instances, without the null Undefined.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class RTSPAction : BaseEnumClass
	{
		public static readonly RTSPAction Undefined			= null;
		public static readonly RTSPAction InitialPlay		= new RTSPAction("INITIAL-PLAY");
		public static readonly RTSPAction Play				= new RTSPAction("PLAY");
		public static readonly RTSPAction ResumePlay		= new RTSPAction("RESUME-PLAY");
        public static readonly RTSPAction Stop              = new RTSPAction("STOP");
		public static readonly RTSPAction Pause				= new RTSPAction("PAUSE");
        public static readonly RTSPAction FastForward       = new RTSPAction("FFW");
        public static readonly RTSPAction Rewind            = new RTSPAction("REW");

		private static List<RTSPAction> _Values = null;

		public static IEnumerable<RTSPAction> Values
		{
			get 
			{
				return _Values.ToArray();
			}
		}

		static RTSPAction()
		{
			if (_Values == null)
			{
				// The list is filled by Add calls, not an initializer; the call order is the order
				// Values enumerates, so Stop comes before Pause.
				_Values = new List<RTSPAction>();
				_Values.Add(RTSPAction.InitialPlay);
				_Values.Add(RTSPAction.Play);
				_Values.Add(RTSPAction.ResumePlay);
				_Values.Add(RTSPAction.Stop);
				_Values.Add(RTSPAction.Pause);
				_Values.Add(RTSPAction.FastForward);
				_Values.Add(RTSPAction.Rewind);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private RTSPAction(String name)
			: base(name)
		{ }
	}
}
