/*
 * Exposes a Java airing model to managed code: each property get or set and each method forwards
 * through JNI to the Java object whose handle the wrapper holds, so the listing, recording and
 * playback state lives on the Java side. A static _members table, keyed by the Java class name,
 * resolves every member from "name.signature" id strings. A constructor must finish
 * StartCreateInstance, SetHandle and FinishCreateInstance before any member is used, since each
 * call needs Handle. DescribeContents and WriteToParcel can also be entered from Java through
 * lazily cached delegates. The nested CREATOR wraps the Java parcel factory that rebuilds
 * instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/airing/Airing", DoNotGenerateAcw=true)]
	public partial class Airing : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Shared lookup table for this Java class. Every instance call, static field read and
		/// constructor below passes an id string through it, and the id must match the Java
		/// member's name and JNI signature exactly. Because it is static readonly, the class is
		/// bound once per type load and is shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/airing/Airing", typeof (Airing));

		/// <summary>
		/// Returns the raw JNI class handle so other code in the assembly can use the class
		/// reference directly. It reads through _members on each access rather than keeping its own
		/// copy.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the per-class table makes the base class helpers resolve members against this
		/// Java class instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this Java class and managed type as the bound
		/// boundary of the hierarchy, so a managed subclass of Airing is tied back to this class.
		/// Both values come from the same _members table.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members. It pairs with ThresholdClass, so the
		/// two must name the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and only needs a managed wrapper, as when
		/// GetObject&lt;Airing&gt; wraps the handle returned by Next or Previous. The transfer
		/// value says whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected Airing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/constructor[@name='Airing' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Airing ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when a subclass or the runtime attached a Java object
			// first. Returning early keeps one wrapper from ending up with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than typeof(Airing), so a managed subclass gets its own
			// Java peer class. The three calls must stay in this order because
			// FinishCreateInstance works on the handle that SetHandle has just stored.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from creation to the wrapper, which is
			// responsible for it from then on. The constructor must not delete it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Must receive the same "()V" signature as the start call so that the parameterless
			// Java constructor is the one run.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/constructor[@name='Airing' and count(parameter)=28 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='boolean'] and parameter[11][@type='boolean'] and parameter[12][@type='boolean'] and parameter[13][@type='boolean'] and parameter[14][@type='boolean'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='boolean'] and parameter[18][@type='boolean'] and parameter[19][@type='boolean'] and parameter[20][@type='boolean'] and parameter[21][@type='boolean'] and parameter[22][@type='mobi.valrora.bellelin.pxtvui.models.program.Program'] and parameter[23][@type='mobi.valrora.bellelin.pxtvui.models.channel.Channel'] and parameter[24][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing'] and parameter[25][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing'] and parameter[26][@type='int'] and parameter[27][@type='boolean'] and parameter[28][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;ZZLjava/lang/String;ZZZZZZZZZZZZLmobi/valrora/bellelin/pxtvui/models/program/Program;Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;IZI)V", "")]
		public unsafe Airing (string id, string interactivePlayerId, string interactivePlayerAccountKey, global::Java.Util.Date start, global::Java.Util.Date end, string airTime, bool canReplayCurrentAiring, bool currentAiringScheduledForRecording, string detail, bool live, bool canWatch, bool canWatchOnTv, bool canReplay, bool canReplayOnTv, bool scheduledForRecording, bool scheduledForSeriesRecording, bool canScheduleForRecording, bool canScheduleForSeriesRecording, bool canUnscheduleForRecording, bool canUnscheduleForSeriesRecording, bool recorded, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram program, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel channel, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing next, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing previous, int secondsProgressed, bool hd, int lastViewedPositionSeconds)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as in the parameterless constructor. It also skips creating
			// the five Java strings below, so nothing is allocated when a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new Java string local reference before the try. All
			// five are deleted in the finally block, whether or not the Java constructor throws.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_interactivePlayerId = JNIEnv.NewString (interactivePlayerId);
			IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
			IntPtr native_airTime = JNIEnv.NewString (airTime);
			IntPtr native_detail = JNIEnv.NewString (detail);
			try {
				// The 28 slots follow the JNI signature in order. For example, its tail "IZI"
				// lines up with indices 25, 26 and 27: secondsProgressed as int, hd as boolean and
				// lastViewedPositionSeconds as int. Adding or reordering a parameter means
				// changing this array and the signature string in all three places.
				JniArgumentValue* __args = stackalloc JniArgumentValue [28];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_interactivePlayerId);
				__args [2] = new JniArgumentValue (native_interactivePlayerAccountKey);
				// Object arguments pass the handle of their existing wrapper, or a null reference
				// when the managed argument is null. No new local reference is made, so only
				// GC.KeepAlive is needed for them afterwards, not DeleteLocalRef.
				__args [3] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [4] = new JniArgumentValue (end == null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				__args [5] = new JniArgumentValue (native_airTime);
				// Indices 6 and 7 are the "ZZ" that follows the airTime string. Index 8 goes back
				// to a string for detail, and indices 9 through 20 are the run of twelve "Z"
				// booleans from live to recorded.
				__args [6] = new JniArgumentValue (canReplayCurrentAiring);
				__args [7] = new JniArgumentValue (currentAiringScheduledForRecording);
				__args [8] = new JniArgumentValue (native_detail);
				__args [9] = new JniArgumentValue (live);
				__args [10] = new JniArgumentValue (canWatch);
				__args [11] = new JniArgumentValue (canWatchOnTv);
				__args [12] = new JniArgumentValue (canReplay);
				__args [13] = new JniArgumentValue (canReplayOnTv);
				__args [14] = new JniArgumentValue (scheduledForRecording);
				__args [15] = new JniArgumentValue (scheduledForSeriesRecording);
				__args [16] = new JniArgumentValue (canScheduleForRecording);
				__args [17] = new JniArgumentValue (canScheduleForSeriesRecording);
				__args [18] = new JniArgumentValue (canUnscheduleForRecording);
				__args [19] = new JniArgumentValue (canUnscheduleForSeriesRecording);
				__args [20] = new JniArgumentValue (recorded);
				// Indices 21 to 24 are the four object parameters, in signature order: program,
				// channel, next and previous. Next and previous are themselves Airing instances,
				// so one airing can be linked to neighbouring ones when it is built.
				__args [21] = new JniArgumentValue (program == null ? IntPtr.Zero : ((global::Java.Lang.Object) program).Handle);
				__args [22] = new JniArgumentValue (channel == null ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				__args [23] = new JniArgumentValue (next == null ? IntPtr.Zero : ((global::Java.Lang.Object) next).Handle);
				__args [24] = new JniArgumentValue (previous == null ? IntPtr.Zero : ((global::Java.Lang.Object) previous).Handle);
				__args [25] = new JniArgumentValue (secondsProgressed);
				__args [26] = new JniArgumentValue (hd);
				__args [27] = new JniArgumentValue (lastViewedPositionSeconds);
				// The long signature selects the 28-argument Java constructor. The identical
				// string must go to StartCreateInstance and FinishCreateInstance, and it must
				// match the descriptor in the Register attribute above.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;ZZLjava/lang/String;ZZZZZZZZZZZZLmobi/valrora/bellelin/pxtvui/models/program/Program;Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;IZI)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;ZZLjava/lang/String;ZZZZZZZZZZZZLmobi/valrora/bellelin/pxtvui/models/program/Program;Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;IZI)V", this, __args);
			} finally {
				// Only the strings created here are deleted. Handles taken from caller-owned
				// wrappers (start, end, program, channel, next, previous) belong to those wrappers
				// and are left alone.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_interactivePlayerId);
				JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
				JNIEnv.DeleteLocalRef (native_airTime);
				JNIEnv.DeleteLocalRef (native_detail);
				// KeepAlive keeps the argument wrappers from being collected, and their handles
				// from being released, until the Java constructor has returned. The handles were
				// read into __args as plain pointers, which the collector does not track.
				GC.KeepAlive (start);
				GC.KeepAlive (end);
				GC.KeepAlive (program);
				GC.KeepAlive (channel);
				GC.KeepAlive (next);
				GC.KeepAlive (previous);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java into DescribeContents. It is built on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on DescribeContents. The runtime looks
		/// it up by that name when a managed subclass overriding DescribeContents has to be
		/// reachable from Java.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this with DoNotTransfer,
		/// because the reference belongs to the caller's JNI frame, then calls DescribeContents so
		/// that a managed override runs.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing.CREATOR Creator {
			// Reads the static CREATOR field from Java on every access and wraps the result. The
			// id is "CREATOR." followed by the field's type descriptor, which names the nested
			// class Airing$CREATOR.
			get {
				const string __id = "CREATOR.Lmobi/valrora/bellelin/pxtvui/models/airing/Airing$CREATOR;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference returned by the static field read passes to the new wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing.CREATOR> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String properties all work this way: the getter calls the Java accessor non-virtually,
		/// so exactly this class's Java method runs. The returned local reference is then turned
		/// into a managed string, and TransferLocalRef lets GetString release it.
		/// </summary>
		public unsafe string AirTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getAirTime' and count(parameter)=0]"
			[Register ("getAirTime", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAirTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setAirTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAirTime", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setAirTime.(Ljava/lang/String;)V";
				// The setter makes a temporary Java string, passes it to setAirTime and deletes it
				// in finally, even when the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Boolean properties pass the value straight through as a JNI boolean ("Z"). No local
		/// reference is created, so these setters need no try or finally. The same shape repeats
		/// for every bool flag below, and CanReplay matches constructor argument index 12.
		/// </summary>
		public unsafe bool CanReplay {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanReplay' and count(parameter)=0]"
			[Register ("getCanReplay", "()Z", "")]
			get {
				const string __id = "getCanReplay.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanReplay' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanReplay", "(Z)V", "")]
			set {
				const string __id = "setCanReplay.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Has its own getter and setter, separate from CanReplay. The two flags are read and
		/// written independently, and nothing in the managed code keeps them consistent with each
		/// other. Its constructor argument is index 6.
		/// </summary>
		public unsafe bool CanReplayCurrentAiring {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanReplayCurrentAiring' and count(parameter)=0]"
			[Register ("getCanReplayCurrentAiring", "()Z", "")]
			get {
				const string __id = "getCanReplayCurrentAiring.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanReplayCurrentAiring' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanReplayCurrentAiring", "(Z)V", "")]
			set {
				const string __id = "setCanReplayCurrentAiring.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches the constructor argument at index 13. It is set through its own Java setter,
		/// independent of CanReplay and CanWatchOnTv.
		/// </summary>
		public unsafe bool CanReplayOnTv {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanReplayOnTv' and count(parameter)=0]"
			[Register ("getCanReplayOnTv", "()Z", "")]
			get {
				const string __id = "getCanReplayOnTv.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanReplayOnTv' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanReplayOnTv", "(Z)V", "")]
			set {
				const string __id = "setCanReplayOnTv.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 16. Like every property here, a write goes straight
		/// to Java, and the next read returns whatever the Java getter reports.
		/// </summary>
		public unsafe bool CanScheduleForRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanScheduleForRecording' and count(parameter)=0]"
			[Register ("getCanScheduleForRecording", "()Z", "")]
			get {
				const string __id = "getCanScheduleForRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanScheduleForRecording' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanScheduleForRecording", "(Z)V", "")]
			set {
				const string __id = "setCanScheduleForRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 17. It is independent of CanScheduleForRecording at
		/// index 16.
		/// </summary>
		public unsafe bool CanScheduleForSeriesRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanScheduleForSeriesRecording' and count(parameter)=0]"
			[Register ("getCanScheduleForSeriesRecording", "()Z", "")]
			get {
				const string __id = "getCanScheduleForSeriesRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanScheduleForSeriesRecording' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanScheduleForSeriesRecording", "(Z)V", "")]
			set {
				const string __id = "setCanScheduleForSeriesRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 18.
		/// </summary>
		public unsafe bool CanUnscheduleForRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanUnscheduleForRecording' and count(parameter)=0]"
			[Register ("getCanUnscheduleForRecording", "()Z", "")]
			get {
				const string __id = "getCanUnscheduleForRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanUnscheduleForRecording' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanUnscheduleForRecording", "(Z)V", "")]
			set {
				const string __id = "setCanUnscheduleForRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 19, the last of the four schedule and unschedule
		/// flags at indices 16 to 19.
		/// </summary>
		public unsafe bool CanUnscheduleForSeriesRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanUnscheduleForSeriesRecording' and count(parameter)=0]"
			[Register ("getCanUnscheduleForSeriesRecording", "()Z", "")]
			get {
				const string __id = "getCanUnscheduleForSeriesRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanUnscheduleForSeriesRecording' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanUnscheduleForSeriesRecording", "(Z)V", "")]
			set {
				const string __id = "setCanUnscheduleForSeriesRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 10.
		/// </summary>
		public unsafe bool CanWatch {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanWatch' and count(parameter)=0]"
			[Register ("getCanWatch", "()Z", "")]
			get {
				const string __id = "getCanWatch.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanWatch' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanWatch", "(Z)V", "")]
			set {
				const string __id = "setCanWatch.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 11.
		/// </summary>
		public unsafe bool CanWatchOnTv {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCanWatchOnTv' and count(parameter)=0]"
			[Register ("getCanWatchOnTv", "()Z", "")]
			get {
				const string __id = "getCanWatchOnTv.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCanWatchOnTv' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanWatchOnTv", "(Z)V", "")]
			set {
				const string __id = "setCanWatchOnTv.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter wraps the returned reference as a managed Channel and takes ownership of the
		/// local reference. The setter passes the existing handle of the value, or a null reference
		/// when the value is null.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel Channel {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getChannel' and count(parameter)=0]"
			[Register ("getChannel", "()Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;", "")]
			get {
				const string __id = "getChannel.()Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setChannel' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.Channel']]"
			[Register ("setChannel", "(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)V", "")]
			set {
				const string __id = "setChannel.(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Channel wrapper, and so its handle, alive until setChannel has
					// returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Matches constructor argument index 7, the second "Z" right after the airTime string in
		/// the signature.
		/// </summary>
		public unsafe bool CurrentAiringScheduledForRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getCurrentAiringScheduledForRecording' and count(parameter)=0]"
			[Register ("getCurrentAiringScheduledForRecording", "()Z", "")]
			get {
				const string __id = "getCurrentAiringScheduledForRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setCurrentAiringScheduledForRecording' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCurrentAiringScheduledForRecording", "(Z)V", "")]
			set {
				const string __id = "setCurrentAiringScheduledForRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A string property with the same temporary Java string handling as AirTime. It matches
		/// constructor argument index 8.
		/// </summary>
		public unsafe string Detail {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getDetail' and count(parameter)=0]"
			[Register ("getDetail", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDetail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setDetail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDetail", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setDetail.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Unlike the accessors, this uses a virtual invoke, so a Java-side override of
		/// describeContents is honoured. The third Register argument names
		/// GetDescribeContentsHandler, which lets Java call back into a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Has only a getter, because no Java setter is bound. Each read is a fresh JNI call that
		/// returns a new managed string, so reading it repeatedly costs one call per read.
		/// </summary>
		public unsafe string DisplayTitleForBanner {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getDisplayTitleForBanner' and count(parameter)=0]"
			[Register ("getDisplayTitleForBanner", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayTitleForBanner.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Start and End are typed as java.util.Date wrappers, not DateTime, so any conversion is
		/// left to callers. End matches constructor argument index 4, and Start matches index 3.
		/// </summary>
		public unsafe global::Java.Util.Date End {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getEnd' and count(parameter)=0]"
			[Register ("getEnd", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getEnd.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setEnd' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setEnd", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setEnd.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the Date wrapper alive until setEnd has returned. Without it, the
					// handle passed in __args could be released while Java was still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A read-only string fetched fresh from Java on each access, like DisplayTitleForBanner.
		/// </summary>
		public unsafe string FormattedStartEndHour {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getFormattedStartEndHour' and count(parameter)=0]"
			[Register ("getFormattedStartEndHour", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFormattedStartEndHour.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getMetaDataForBanner' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getMetaDataForBanner", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string GetMetaDataForBanner (global::Android.Content.Context context)
		{
			// Takes an Android Context from the caller and passes it to Java by handle. A null
			// context is sent as a null reference, and the result comes back as a managed string.
			const string __id = "getMetaDataForBanner.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The context stays reachable until the Java method returns, because only its raw
				// handle was placed in __args.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The Java method keeps its "has" prefix rather than "get", but it is still bound as a
		/// read-only bool property. The id string must use the Java name exactly as written.
		/// </summary>
		public unsafe bool HasStartedAiringInThePast {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='hasStartedAiringInThePast' and count(parameter)=0]"
			[Register ("hasStartedAiringInThePast", "()Z", "")]
			get {
				const string __id = "hasStartedAiringInThePast.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Matches constructor argument index 26, the "Z" between the two trailing "I" values.
		/// </summary>
		public unsafe bool Hd {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getHd' and count(parameter)=0]"
			[Register ("getHd", "()Z", "")]
			get {
				const string __id = "getHd.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setHd' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHd", "(Z)V", "")]
			set {
				const string __id = "setHd.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 0. It is a plain Java string with no managed
		/// validation, and the setter follows the same temporary string pattern as AirTime.
		/// </summary>
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Matches constructor argument index 2. It is passed through as a Java string with no
		/// other handling in managed code.
		/// </summary>
		public unsafe string InteractivePlayerAccountKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getInteractivePlayerAccountKey' and count(parameter)=0]"
			[Register ("getInteractivePlayerAccountKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getInteractivePlayerAccountKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setInteractivePlayerAccountKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setInteractivePlayerAccountKey", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setInteractivePlayerAccountKey.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Matches constructor argument index 1.
		/// </summary>
		public unsafe string InteractivePlayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getInteractivePlayerId' and count(parameter)=0]"
			[Register ("getInteractivePlayerId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getInteractivePlayerId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setInteractivePlayerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setInteractivePlayerId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setInteractivePlayerId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Sent and returned as a JNI int ("I"), so the value is a 32-bit signed number of seconds.
		/// It matches constructor argument index 27, the last one.
		/// </summary>
		public unsafe int LastViewedPositionSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getLastViewedPositionSeconds' and count(parameter)=0]"
			[Register ("getLastViewedPositionSeconds", "()I", "")]
			get {
				const string __id = "getLastViewedPositionSeconds.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setLastViewedPositionSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLastViewedPositionSeconds", "(I)V", "")]
			set {
				const string __id = "setLastViewedPositionSeconds.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 9, the first of the twelve consecutive booleans.
		/// </summary>
		public unsafe bool Live {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getLive' and count(parameter)=0]"
			[Register ("getLive", "()Z", "")]
			get {
				const string __id = "getLive.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLive", "(Z)V", "")]
			set {
				const string __id = "setLive.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Returns another Airing wrapper around the reference from getNext, and ownership of the
		/// local reference passes to that wrapper. It matches constructor argument index 23.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing Next {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getNext' and count(parameter)=0]"
			[Register ("getNext", "()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;", "")]
			get {
				const string __id = "getNext.()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setNext' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
			[Register ("setNext", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)V", "")]
			set {
				const string __id = "setNext.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the neighbouring Airing alive until setNext has returned.
					GC.KeepAlive (value);
				}
			}
		}

		[global::Android.Runtime.Register ("onRecordButtonInteraction", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordableViewModel;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;)V", "")]
		public unsafe void OnRecordButtonInteraction (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel viewModel, global::Kotlin.Jvm.Functions.IFunction1 trackAction, global::Kotlin.Jvm.Functions.IFunction1 showRecordDialog, global::Kotlin.Jvm.Functions.IFunction1 showDialogError, global::Kotlin.Jvm.Functions.IFunction2 showConfirmationDialog)
		{
			// Passes a view model and four Kotlin function objects by handle: three one-argument
			// Function1 values and one two-argument Function2. Whatever the Java method does with
			// them happens within this call or through references Java keeps itself. Null
			// arguments go through as null references.
			const string __id = "onRecordButtonInteraction.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordableViewModel;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (viewModel == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
				__args [1] = new JniArgumentValue (trackAction == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) trackAction).Handle);
				__args [2] = new JniArgumentValue (showRecordDialog == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) showRecordDialog).Handle);
				__args [3] = new JniArgumentValue (showDialogError == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) showDialogError).Handle);
				__args [4] = new JniArgumentValue (showConfirmationDialog == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) showConfirmationDialog).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// All five arguments are kept alive until the Java call returns, because only
				// their raw handles were handed over.
				GC.KeepAlive (viewModel);
				GC.KeepAlive (trackAction);
				GC.KeepAlive (showRecordDialog);
				GC.KeepAlive (showDialogError);
				GC.KeepAlive (showConfirmationDialog);
			}
		}

		/// <summary>
		/// A read-only string with no setter and no matching constructor argument.
		/// </summary>
		public unsafe string Origin {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getOrigin' and count(parameter)=0]"
			[Register ("getOrigin", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOrigin.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Mirrors Next through getPrevious and setPrevious, and matches constructor argument index
		/// 24.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing Previous {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getPrevious' and count(parameter)=0]"
			[Register ("getPrevious", "()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;", "")]
			get {
				const string __id = "getPrevious.()Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setPrevious' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
			[Register ("setPrevious", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)V", "")]
			set {
				const string __id = "setPrevious.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The JNI signature names the Java type models/program/Program, while the managed property
		/// type is UiProgram. The getter wraps the returned reference as UiProgram, and the setter
		/// passes the handle of a UiProgram. It matches constructor argument index 21.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram Program {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getProgram' and count(parameter)=0]"
			[Register ("getProgram", "()Lmobi/valrora/bellelin/pxtvui/models/program/Program;", "")]
			get {
				const string __id = "getProgram.()Lmobi/valrora/bellelin/pxtvui/models/program/Program;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setProgram' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.program.Program']]"
			[Register ("setProgram", "(Lmobi/valrora/bellelin/pxtvui/models/program/Program;)V", "")]
			set {
				const string __id = "setProgram.(Lmobi/valrora/bellelin/pxtvui/models/program/Program;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Matches constructor argument index 20, the last of the twelve consecutive booleans.
		/// </summary>
		public unsafe bool Recorded {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getRecorded' and count(parameter)=0]"
			[Register ("getRecorded", "()Z", "")]
			get {
				const string __id = "getRecorded.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setRecorded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRecorded", "(Z)V", "")]
			set {
				const string __id = "setRecorded.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 14.
		/// </summary>
		public unsafe bool ScheduledForRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getScheduledForRecording' and count(parameter)=0]"
			[Register ("getScheduledForRecording", "()Z", "")]
			get {
				const string __id = "getScheduledForRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setScheduledForRecording' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setScheduledForRecording", "(Z)V", "")]
			set {
				const string __id = "setScheduledForRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 15.
		/// </summary>
		public unsafe bool ScheduledForSeriesRecording {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getScheduledForSeriesRecording' and count(parameter)=0]"
			[Register ("getScheduledForSeriesRecording", "()Z", "")]
			get {
				const string __id = "getScheduledForSeriesRecording.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setScheduledForSeriesRecording' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setScheduledForSeriesRecording", "(Z)V", "")]
			set {
				const string __id = "setScheduledForSeriesRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A JNI int ("I") that matches constructor argument index 25, the first of the trailing
		/// "IZI".
		/// </summary>
		public unsafe int SecondsProgressed {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getSecondsProgressed' and count(parameter)=0]"
			[Register ("getSecondsProgressed", "()I", "")]
			get {
				const string __id = "getSecondsProgressed.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setSecondsProgressed' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSecondsProgressed", "(I)V", "")]
			set {
				const string __id = "setSecondsProgressed.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Matches constructor argument index 3. The setter sends a null reference when given null.
		/// </summary>
		public unsafe global::Java.Util.Date Start {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='getStart' and count(parameter)=0]"
			[Register ("getStart", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getStart.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing']/method[@name='setStart' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setStart", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setStart.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java into WriteToParcel. It is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on WriteToParcel. The runtime looks it
		/// up by that name when a managed override must be reachable from Java.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point from Java. It wraps this and the parcel with DoNotTransfer, because both
		/// references belong to the Java caller. The raw int flags are cast to the enum without
		/// checking, so 1 becomes the member with numeric value 1 (PARCELABLE_WRITE_RETURN_VALUE),
		/// and unlisted bits pass through unchanged.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual invoke, so a Java override of writeToParcel runs. The flags go back to Java as
		/// a plain int, the reverse of the cast in the callback above.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is cast back to int because the JNI signature declares the flags
				// parameter as "I".
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Wraps the Java nested class Airing$CREATOR. It is sealed and has only an internal handle
		/// constructor, so instances come from Airing.Creator rather than being built in managed
		/// code.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/airing/Airing$CREATOR", DoNotGenerateAcw=true)]
		public sealed class CREATOR : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {

			internal CREATOR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A separate table keyed by the nested class name with "$". Lookups from CREATOR
			/// methods therefore resolve against the nested class, not against Airing.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/airing/Airing$CREATOR", typeof (CREATOR));

			/// <summary>
			/// Returns the nested class's own JNI class handle, read through its own _members
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes base class helpers resolve members against Airing$CREATOR.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Uses the nested class's _members, so the boundary is the CREATOR class and not
			/// Airing.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Paired with ThresholdClass; both read the nested class's own table.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing.CREATOR']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel source)
			{
				// Called through an abstract (interface) method invoke with the Java return type
				// Airing. The managed result is typed as Java.Lang.Object to satisfy
				// IParcelableCreator, so callers cast it to Airing themselves.
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the source parcel's wrapper alive while Java reads from its handle.
					GC.KeepAlive (source);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.airing']/class[@name='Airing.CREATOR']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;", "")]
			public unsafe global::Java.Lang.Object[] NewArray (int size)
			{
				// The size is passed as a JNI int. The returned Java array is converted with the
				// element type Airing and then cast to Object[], so a size of 3 yields a
				// three-element managed array.
				const string __id = "newArray.(I)[Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing));
			}

		}
	}
}
