/*
 * Wraps a Java object for one marker: an id, boxed double start and end times, a description, a
 * repost id, a flag for showing a challenger profile, and string ids for a challenger, an event
 * and a marker type. The public constructor converts six strings to Java local references, packs
 * nine JNI arguments in signature order, creates the Java object and then frees those strings. The
 * internal constructor wraps an existing reference instead. Each property makes one nonvirtual
 * call to its Java getter, found through the static _members table, and converts the result to a
 * managed value.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Data.Models
{
	/// <java-name>
	/// com/fenviren/velrevia/data/models/MarkerVelreVia
	/// </java-name>
	[global::Android.Runtime.Register("com/fenviren/velrevia/data/models/MarkerVelreVia", DoNotGenerateAcw=true)]
	public sealed class MarkerVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this peer owns it
		/// afterwards.
		/// </summary>
		internal MarkerVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// There are nine parameters: String, two Double, two String, Z, then three String. Slot i
		/// of the argument array below must hold the ith type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe MarkerVelreVia (string id, global::Java.Lang.Double startTime, global::Java.Lang.Double endTime, string description, string dailymotionRepostId, bool shouldDisplayChallengerProfile, string challengerId, string eventId, string markerTypeId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is attached, so no second object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// All six string parameters become Java local references before the try block, and
			// each is released in finally.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			IntPtr native_dailymotionRepostId = global::Android.Runtime.JNIEnv.NewString (dailymotionRepostId);
			IntPtr native_challengerId = global::Android.Runtime.JNIEnv.NewString (challengerId);
			IntPtr native_eventId = global::Android.Runtime.JNIEnv.NewString (eventId);
			IntPtr native_markerTypeId = global::Android.Runtime.JNIEnv.NewString (markerTypeId);
			try {
				// As an example, slots 1 and 2 are the Double handles and slot 5 is the boolean.
				// Slots 6 to 8 are challengerId, eventId and markerTypeId, matching the last three
				// String entries of the signature.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [9];
				__a [0] = new global::Java.Interop.JniArgumentValue (native_id);
				// A null Double is passed as a zero handle, so Java receives null and either time
				// may be left out.
				__a [1] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
				__a [2] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
				__a [3] = new global::Java.Interop.JniArgumentValue (native_description);
				__a [4] = new global::Java.Interop.JniArgumentValue (native_dailymotionRepostId);
				__a [5] = new global::Java.Interop.JniArgumentValue (shouldDisplayChallengerProfile);
				__a [6] = new global::Java.Interop.JniArgumentValue (native_challengerId);
				__a [7] = new global::Java.Interop.JniArgumentValue (native_eventId);
				__a [8] = new global::Java.Interop.JniArgumentValue (native_markerTypeId);
				// StartCreateInstance yields a local reference, which SetHandle gives to this
				// peer. FinishCreateInstance then completes construction with the same signature
				// and arguments, so all three signature strings must stay identical.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __a);
			} finally {
			// This cleanup runs even when construction throws. Without it, each marker built would
			// leave six local references in the JNI table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dailymotionRepostId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_challengerId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markerTypeId);
				// The Double wrappers are owned by the caller and are only kept reachable until
				// Java has finished reading their handles.
				global::System.GC.KeepAlive (startTime);
				global::System.GC.KeepAlive (endTime);
			}
		}

		public unsafe string ChallengerId {
			[global::Android.Runtime.Register ("getChallengerId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getChallengerId.()Ljava/lang/String;";
				// GetString copies the Java string into managed memory and, through
				// TransferLocalRef, frees the returned local reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DailymotionRepostId {
			[global::Android.Runtime.Register ("getDailymotionRepostId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDailymotionRepostId.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Double EndTime {
			[global::Android.Runtime.Register ("getEndTime", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getEndTime.()Ljava/lang/Double;";
				// The returned reference is wrapped as a managed Double that owns it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string EventId {
			[global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventId.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string MarkerTypeId {
			[global::Android.Runtime.Register ("getMarkerTypeId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMarkerTypeId.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool ShouldDisplayChallengerProfile {
			// This getter is registered under getShouldDisplayChallengerProfile, while the other
			// file uses the isMain form, so the key must match the exact Java name.
			[global::Android.Runtime.Register ("getShouldDisplayChallengerProfile", "()Z", "")]
			get {
				const string __id = "getShouldDisplayChallengerProfile.()Z";
				// The boolean is returned as a primitive and needs no reference cleanup.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::Java.Lang.Double StartTime {
			[global::Android.Runtime.Register ("getStartTime", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getStartTime.()Ljava/lang/Double;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One static table per class, keyed by the Java class path and the managed type; every
		/// constructor and getter looks up its IDs here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/MarkerVelreVia", typeof (MarkerVelreVia));
	}
}
