/*
 * Defines a closed set of PVR action values as static instances of a sealed class built on
 * BaseEnumClass, each carrying a fixed name string. The constructor is private, so these fields
 * are the only instances that can exist. The static constructor gathers the named instances into a
 * list. Values hands that list out as a fresh array on each read. Undefined is null and is left
 * out of that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
	public sealed class PVRActionType : BaseEnumClass
	{
		/// <summary>
		/// Undefined is a null reference, not an instance, so calling any member through it throws
		/// NullReferenceException; check for null before use.
		/// </summary>
		public static readonly PVRActionType Undefined			= null;
		public static readonly PVRActionType Scheduled			= new PVRActionType("SCHEDULED");
		public static readonly PVRActionType ScheduledSeries	= new PVRActionType("SCHEDULED-SERIES");
		public static readonly PVRActionType Cancelled			= new PVRActionType("CANCELLED");
		public static readonly PVRActionType CancelledSeries	= new PVRActionType("CANCELLED-SERIES");
		public static readonly PVRActionType Deleted			= new PVRActionType("DELETED");
		public static readonly PVRActionType Started			= new PVRActionType("STARTED");
		public static readonly PVRActionType Stopped			= new PVRActionType("STOPPED");
		public static readonly PVRActionType InitialPlay		= new PVRActionType("INITIAL-PLAY");
		public static readonly PVRActionType Play				= new PVRActionType("PLAY");
		public static readonly PVRActionType ResumePlay         = new PVRActionType("RESUME-PLAY");
        public static readonly PVRActionType Pause              = new PVRActionType("PAUSE");
		public static readonly PVRActionType Stop               = new PVRActionType("STOP");
        public static readonly PVRActionType FastForward        = new PVRActionType("FFW");
        public static readonly PVRActionType Rewind             = new PVRActionType("REW");

		private static List<PVRActionType> _Values = null;

		public static IEnumerable<PVRActionType> Values
		{
			get 
			{
				// ToArray copies the list on every read, so callers cannot add to or reorder the
				// shared list through the returned sequence.
				return _Values.ToArray();
			}
		}

		/// <summary>
		/// Static field initializers run before this body, so every instance above is already set
		/// when the list is built; a new field must also be added here to appear in Values.
		/// </summary>
		static PVRActionType()
		{
			if (_Values == null)
			{
				// The order here is the order Values enumerates.
				_Values = new List<PVRActionType>()
				{
					PVRActionType.Scheduled,
					PVRActionType.ScheduledSeries,
					PVRActionType.Cancelled,
					PVRActionType.CancelledSeries,
					PVRActionType.Deleted,
					PVRActionType.Started,
					PVRActionType.Stopped,
                    PVRActionType.InitialPlay,
                    PVRActionType.Play,
                    PVRActionType.ResumePlay,
                    PVRActionType.Pause,
                    PVRActionType.Stop,
                    PVRActionType.FastForward,
                    PVRActionType.Rewind
				};
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		private PVRActionType(String name)
			: base(name)
		{ }
	}
}
