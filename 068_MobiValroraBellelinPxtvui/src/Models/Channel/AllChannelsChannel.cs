using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel {
	/// <summary>
	/// <para>An AllChannelsChannel is a BaseChannel containing information about a channel and its current airing.</para>
	/// </summary>
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel", DoNotGenerateAcw=true)]
	public partial class AllChannelsChannel : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel {

		/// <summary>
		/// This hides BaseChannel.class_ref so that code in this assembly gets the Java class of
		/// AllChannelsChannel and not of its base.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the binding runtime tell this bound type apart from
		/// a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AllChannelsChannel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI class name here must match the Java class exactly. Every member below is looked
		/// up through this object by the key "javaName.signature".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel", typeof (AllChannelsChannel));

		/// <summary>
		/// <para>An AllChannelsChannel is a BaseChannel containing information about a channel and its current airing.</para>
		/// </summary>
		/// <java-name>
		/// public AllChannelsChannel()
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AllChannelsChannel () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Java-side construction can create this managed peer by activation, and then the
			// handle is already set. Returning here keeps a second Java object from being made for
			// the same peer.
			if (Handle != IntPtr.Zero)
				return;


			// GetType() rather than typeof(AllChannelsChannel) means a managed subclass gets a
			// Java instance of its own registered Java type, not of this bound class.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to this peer, which keeps its own
			// reference and releases the local one. The handle must be set before
			// FinishCreateInstance, because that call runs the Java "()V" constructor on it.
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// <para>Returns the date of the end of the current airing</para>
		/// </summary>
		/// <returns>
		/// <para>the date of the end of the current airing</para>
		/// </returns>
		/// <java-name>
		/// public java.util.Date getAiringEnd()
		/// </java-name>
		public unsafe global::Java.Util.Date AiringEnd {
			[global::Android.Runtime.Register ("getAiringEnd", "()Ljava/util/Date;", "")]
			get {
				// InvokeNonvirtual calls the Java getAiringEnd of this class directly, so an
				// override in a Java subclass is not reached. The returned local reference is
				// transferred and released by GetObject, and a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAiringEnd.()Ljava/util/Date;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAiringEnd", "(Ljava/util/Date;)V", "")]
			set {
				try {
					// One JniArgumentValue is allocated on the stack for each parameter of the
					// Java method. The Java setter takes only the date, so one entry is enough.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null date is passed as IntPtr.Zero, which Java receives as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAiringEnd.(Ljava/util/Date;)V", this, __args);
				} finally {
					// This keeps the managed wrapper reachable until the Java call returns, so its
					// handle is not collected while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Sets or returns the date of the start of the current airing.</para>
		/// </summary>
		/// <java-name>
		/// public java.util.Date getAiringStart()
		/// </java-name>
		public unsafe global::Java.Util.Date AiringStart {
			// The Register name and signature must match the Java method exactly. A mismatch only
			// shows up at run time, when the method lookup fails.
			[global::Android.Runtime.Register ("getAiringStart", "()Ljava/util/Date;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAiringStart.()Ljava/util/Date;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAiringStart", "(Ljava/util/Date;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null is sent to Java as a null date, the same way as in the setter for
					// AiringEnd.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAiringStart.(Ljava/util/Date;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Returns true if the current airing can be replayed, false otherwise.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the current airing can be replayed, false otherwise.</para>
		/// </returns>
		/// <java-name>
		/// public boolean isCanReplayCurrentAiring()
		/// </java-name>
		public unsafe bool CanReplayCurrentAiring {
			// The Java getter is named isCanReplayCurrentAiring, with the "is" prefix. The key
			// string must keep that exact name.
			[global::Android.Runtime.Register ("isCanReplayCurrentAiring", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCanReplayCurrentAiring.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCanReplayCurrentAiring", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCanReplayCurrentAiring.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// <para>Returns the current AdvisedMinimumAge</para>
		/// </summary>
		/// <returns>
		/// <para>the current AdvisedMinimumAge</para>
		/// </returns>
		/// <java-name>
		/// public mobi.valrora.bellelin.pxtvui.enums.AdvisedMinimumAge getCurrentAiringAdvisedMinimumAge()
		/// </java-name>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge CurrentAiringAdvisedMinimumAge {
			// The enum is a Java object, so a null from Java gives a null managed value here and
			// not a default member.
			[global::Android.Runtime.Register ("getCurrentAiringAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrentAiringAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCurrentAiringAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The cast to Java.Lang.Object reaches the JNI handle of the enum wrapper, and
					// null maps to a Java null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentAiringAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Returns true if the current airing is scheduled for record by the user, false otherwise.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the current airing is scheduled for record, false otherwise.</para>
		/// </returns>
		/// <java-name>
		/// public boolean isCurrentAiringScheduledForRecording()
		/// </java-name>
		public unsafe bool CurrentAiringScheduledForRecording {
			// The Java boolean maps straight to a C# bool. Nothing here needs releasing, so the
			// boolean accessors have no try/finally.
			[global::Android.Runtime.Register ("isCurrentAiringScheduledForRecording", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCurrentAiringScheduledForRecording.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCurrentAiringScheduledForRecording", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentAiringScheduledForRecording.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// <para>Returns true if the CurrentAiring supports interaction, false otherwise.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the CurrentAiring supports interaction, false otherwise</para>
		/// </returns>
		/// <java-name>
		/// public boolean getCurrentAiringSupportsInteractivePlayer()
		/// </java-name>
		public unsafe bool CurrentAiringSupportsInteractivePlayer {
			// Unlike the other boolean flags, this Java getter uses the "get" prefix. The key
			// string must match it as written.
			[global::Android.Runtime.Register ("getCurrentAiringSupportsInteractivePlayer", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getCurrentAiringSupportsInteractivePlayer.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCurrentAiringSupportsInteractivePlayer", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentAiringSupportsInteractivePlayer.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// <para>Returns the current DurationInMinutes</para>
		/// </summary>
		/// <returns>
		/// <para>the current DurationInMinutes</para>
		/// </returns>
		/// <java-name>
		/// public long getDurationInMinutes()
		/// </java-name>
		public unsafe long DurationInMinutes {
			// There is no setter; the Java side exposes only getDurationInMinutes. The value is a
			// Java long ("J") and maps to a 64-bit C# long.
			[global::Android.Runtime.Register ("getDurationInMinutes", "()J", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getDurationInMinutes.()J", this, null);
				return __rm;
			}
		}

		/// <summary>
		/// <para>Returns the current EpisodeNumber</para>
		/// </summary>
		/// <returns>
		/// <para>the current EpisodeNumber</para>
		/// </returns>
		/// <java-name>
		/// public int getEpisodeNumber()
		/// </java-name>
		public unsafe int EpisodeNumber {
			[global::Android.Runtime.Register ("getEpisodeNumber", "()I", "")]
			get {
				// A Java int ("I") maps to a 32-bit C# int without conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEpisodeNumber.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEpisodeNumber", "(I)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEpisodeNumber.(I)V", this, __args);
			}
		}

		/// <summary>
		/// <para>Returns the FormattedStartEndHour.</para>
		/// </summary>
		/// <returns>
		/// <para>the FormattedStartEndHour.</para>
		/// </returns>
		/// <java-name>
		/// public java.lang.String getFormattedStartEndHour()
		/// </java-name>
		public unsafe string FormattedStartEndHour {
			// This property is read-only. The Java String comes back as a local reference, which
			// GetString releases after copying it into a managed string.
			[global::Android.Runtime.Register ("getFormattedStartEndHour", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFormattedStartEndHour.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Returns the current MinutesProgressed</para>
		/// </summary>
		/// <returns>
		/// <para>the current MinutesProgressed</para>
		/// </returns>
		/// <java-name>
		/// public long getMinutesProgressed()
		/// </java-name>
		public unsafe long MinutesProgressed {
			[global::Android.Runtime.Register ("getMinutesProgressed", "()J", "")]
			get {
				// MinutesProgressed is a Java long and can be set. DurationInMinutes has no
				// setter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getMinutesProgressed.()J", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setMinutesProgressed", "(J)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinutesProgressed.(J)V", this, __args);
			}
		}

		/// <summary>
		/// <para>Returns true if the current program part of a series, false otherwise.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the current program part of a series, false otherwise.</para>
		/// </returns>
		/// <java-name>
		/// public boolean isPartOfSeries()
		/// </java-name>
		public unsafe bool PartOfSeries {
			[global::Android.Runtime.Register ("isPartOfSeries", "()Z", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isPartOfSeries.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPartOfSeries", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPartOfSeries.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// <para>Returns the current ProgramMetaVisibility</para>
		/// </summary>
		/// <returns>
		/// <para>the current ProgramMetaVisibility</para>
		/// </returns>
		/// <java-name>
		/// public mobi.valrora.bellelin.pxtvui.models.ProgramMetaVisibility getProgramMetaVisibility()
		/// </java-name>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility ProgramMetaVisibility {
			[global::Android.Runtime.Register ("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "")]
			get {
				// GetObject returns the managed peer for the Java ProgramMetaVisibility, creating
				// one if needed, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// No cast is needed here because ProgramMetaVisibility exposes Handle
					// directly.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Returns the current program photo url.</para>
		/// </summary>
		/// <returns>
		/// <para>the current program photo url</para>
		/// </returns>
		/// <java-name>
		/// public java.lang.String getProgramPhotoUrl()
		/// </java-name>
		public unsafe string ProgramPhotoUrl {
			[global::Android.Runtime.Register ("getProgramPhotoUrl", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProgramPhotoUrl.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramPhotoUrl", "(Ljava/lang/String;)V", "")]
			set {
				// NewString makes a Java string as a local reference for the duration of this
				// call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProgramPhotoUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The local reference is deleted in finally, so it is freed even when the Java
					// setter throws. Local references are limited per JNI frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Returns the current program title.</para>
		/// </summary>
		/// <returns>
		/// <para>the current program title</para>
		/// </returns>
		/// <java-name>
		/// public java.lang.String getProgramTitle()
		/// </java-name>
		public unsafe string ProgramTitle {
			[global::Android.Runtime.Register ("getProgramTitle", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProgramTitle.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramTitle", "(Ljava/lang/String;)V", "")]
			set {
				// The title goes to Java as a new local string, which the finally block below
				// deletes.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProgramTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Returns the current SeasonNumber</para>
		/// </summary>
		/// <returns>
		/// <para>the current SeasonNumber</para>
		/// </returns>
		/// <java-name>
		/// public int getSeasonNumber()
		/// </java-name>
		public unsafe int SeasonNumber {
			[global::Android.Runtime.Register ("getSeasonNumber", "()I", "")]
			get {
				// SeasonNumber is a plain Java int, with no special value for an unset season.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSeasonNumber.()I", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSeasonNumber", "(I)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSeasonNumber.(I)V", this, __args);
			}
		}

	}
}
