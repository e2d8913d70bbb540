/*
 * Exposes a Java live-playback configuration class and its nested Builder to C# through JNI. Each
 * property reads or writes a Java instance field directly by its name and type descriptor, and
 * each method forwards to the Java method with the same signature. Both kinds of lookup go through
 * the class's static _members table. When Java calls a virtual method on an object whose managed
 * type overrides it, a static n_ callback finds the managed wrapper and runs the C# override; the
 * delegate for that callback is built lazily by the Get…Handler method named in the method's
 * Register attribute. A configuration comes from the eleven-argument constructor, or from chained
 * Builder setters followed by Get, and it can be written to a Parcel and rebuilt from one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration']"
	[global::Android.Runtime.Register ("com/solralor/android/player/LiveConfiguration", DoNotGenerateAcw=true)]
	public class LiveConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Returns the JNI class handle held by _members; the reference belongs to the peer type
		/// inside _members, not to the caller.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own _members, so instance field and method lookups
		/// resolve against the Java class named there and not against a base class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This class handle and the managed type below are the boundary the runtime uses when it
		/// tells an instance of this exact binding type apart from a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed type that _members was built for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and the runtime uses it when Java returns an
		/// instance that has no managed wrapper yet. transfer tells the base class whether to take
		/// over the passed reference or leave it with the caller.
		/// </summary>
		protected LiveConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration']/constructor[@name='LiveConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LiveConfiguration () : base (
			IntPtr.Zero,
			JniHandleOwnership.DoNotTransfer)
		{
				// A managed subclass created from the Java side already has its handle before this
				// body runs, and allocating a second Java object here would leave one of the two
				// unconnected.
				if (Handle != IntPtr.Zero)
					return;
				// GetType() is passed so that a managed subclass gets its own Java peer class
				// instead of this one; the handle that comes back is a local reference.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper the owner of that local reference, so the
				// handle stays valid after the current JNI frame ends.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object just allocated. This has to
				// come after SetHandle, because the call is made through this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration']/constructor[@name='LiveConfiguration' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe LiveConfiguration (global::Android.OS.Parcel? @in) : base (
			IntPtr.Zero,
			JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the parameterless constructor: a subclass activated from
			// Java already holds its handle.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// The single argument lives on the stack; JniArgumentValue holds the parcel's JNI
				// handle, not the managed object.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@in);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the Java constructor has
				// returned, so its handle in __args cannot be released while Java still reads it.
				// This runs even when construction throws.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// A C# const is copied into every calling assembly at compile time, so code built against
		/// an earlier value keeps that value until it is rebuilt. Register ties it to the Java
		/// constant with the same name.
		/// </summary>
		[Register ("DEFAULT_AVAILABILITY_START_TIME_OFFSET_OVERWRITE")]
		public const long DefaultAvailabilityStartTimeOffsetOverwrite = -9223372036854775807;

		/// <summary>
		/// Same compile-time copying applies; this default is zero.
		/// </summary>
		[Register ("DEFAULT_TIME_SYNC_SAFETY_MS")]
		public const long DefaultTimeSyncSafetyMs = 0L;

		/// <summary>
		/// Cached callback delegate for Apply. It stays null until the handler getter first runs
		/// and is then reused for every later registration.
		/// </summary>
		static Delegate? cb_apply_Lcom_solralor_android_player_LiveConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Named in Apply's Register attribute. The runtime calls it while registering native
		/// methods for a managed subclass, so Java calls to apply reach n_Apply. The null check
		/// means the delegate is normally built once.
		/// </summary>
		static Delegate GetApply_Lcom_solralor_android_player_LiveConfiguration_Handler ()
		{
			if (cb_apply_Lcom_solralor_android_player_LiveConfiguration_ == null)
				cb_apply_Lcom_solralor_android_player_LiveConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Apply_Lcom_solralor_android_player_LiveConfiguration_);
			return cb_apply_Lcom_solralor_android_player_LiveConfiguration_;
		}

		/// <summary>
		/// Java-side entry point for apply on a managed subclass. It resolves both the receiver and
		/// the argument, then calls the virtual C# Apply so that an override runs.
		/// </summary>
		static void n_Apply_Lcom_solralor_android_player_LiveConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			// DoNotTransfer leaves the Java caller's reference untouched; the runtime frees it
			// when the native call returns.
			LiveConfiguration __this = global::Java.Lang.Object.GetObject<LiveConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// source is nullable here to match Apply's parameter, and DoNotTransfer again leaves
			// ownership with Java.
			global::Com.Solralor.Android.Player.LiveConfiguration? source = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration> (native_source, JniHandleOwnership.DoNotTransfer);
			__this.Apply (source);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java field directly and never calls a Java getter or setter, so
		/// logic in Java methods or the Builder is skipped. The id joins the field name to its JNI
		/// descriptor J (long), and both parts must match the Java field or the lookup fails the
		/// first time it is used.
		/// </summary>
		[Register ("availabilityStartTimeOffsetOverwriteMs")]
		public long AvailabilityStartTimeOffsetOverwriteMs {
			get {
				// _members resolves the field id on first use and caches it under this string, so
				// later reads skip the lookup.
				const string __id = "availabilityStartTimeOffsetOverwriteMs.J";
				try {
				var __rm = _members.InstanceFields.GetInt64Value (__id, this);
					return __rm;
				} finally {
				}
			}
			// Writes the long straight into the Java field; nothing here checks the value's range.
			set {
				const string __id = "availabilityStartTimeOffsetOverwriteMs.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Object-typed field: the descriptor after the dot is the full JNI class name, wrapped in
		/// L and ;.
		/// </summary>
		[Register ("catchupConfiguration")]
		public global::Com.Solralor.Android.Player.CatchupConfiguration CatchupConfiguration {
			get {
				const string __id = "catchupConfiguration.Lcom/solralor/android/player/CatchupConfiguration;";
				try {
				// GetObjectValue returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes charge of releasing it, so repeated reads do not pile up
				// local references.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.CatchupConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			set {
				const string __id = "catchupConfiguration.Lcom/solralor/android/player/CatchupConfiguration;";
				try {
					// Makes a temporary local reference to value for the duration of the JNI call.
					var native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// The Java field holds its own reference to the object, so the temporary
						// one is deleted in finally whether or not SetValue throws. Without this,
						// repeated sets would fill the thread's local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				} finally {
				}
			}
		}

		/// <summary>
		/// Static CREATOR field that Android looks up on Parcelable classes to rebuild instances
		/// from a Parcel. It is read-only here, and each read fetches and wraps a fresh local
		/// reference.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				try {
				// Static fields need no instance, so only the id is passed.
				var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same object-field pattern as CatchupConfiguration, using this field's own descriptor.
		/// </summary>
		[Register ("customUtcTimingElement")]
		public global::Com.Solralor.Android.Player.CustomUtcTimingElement CustomUtcTimingElement {
			get {
				const string __id = "customUtcTimingElement.Lcom/solralor/android/player/CustomUtcTimingElement;";
				try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.CustomUtcTimingElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			set {
				const string __id = "customUtcTimingElement.Lcom/solralor/android/player/CustomUtcTimingElement;";
				try {
					// Temporary local reference, deleted in the finally below once the Java field
					// holds the object.
					var native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				} finally {
				}
			}
		}

		/// <summary>
		/// Descriptor Z is Java boolean, which maps to C# bool.
		/// </summary>
		[Register ("hlsForcePlaylistUpdateTargetDuration")]
		public bool HlsForcePlaylistUpdateTargetDuration {
			get {
				const string __id = "hlsForcePlaylistUpdateTargetDuration.Z";
				try {
				var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "hlsForcePlaylistUpdateTargetDuration.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("hlsLiveTailSegmentIndex")]
		public int HlsLiveTailSegmentIndex {
			get {
				const string __id = "hlsLiveTailSegmentIndex.I";
				try {
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "hlsLiveTailSegmentIndex.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Descriptor F is a 32-bit Java float; a C# double has to be cast before it is assigned
		/// here and can lose precision.
		/// </summary>
		[Register ("hlsPlaylistUpdateTargetDurationCoefficient")]
		public float HlsPlaylistUpdateTargetDurationCoefficient {
			get {
				const string __id = "hlsPlaylistUpdateTargetDurationCoefficient.F";
				try {
				var __rm = _members.InstanceFields.GetSingleValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "hlsPlaylistUpdateTargetDurationCoefficient.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Another int field, accessed directly like the others and not through Java code.
		/// </summary>
		[Register ("liveEdgeLatencyMs")]
		public int LiveEdgeLatencyMs {
			get {
				const string __id = "liveEdgeLatencyMs.I";
				try {
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "liveEdgeLatencyMs.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Descriptor J: a 64-bit long field read and written without conversion.
		/// </summary>
		[Register ("minManifestUpdatePeriodMs")]
		public long MinManifestUpdatePeriodMs {
			get {
				const string __id = "minManifestUpdatePeriodMs.J";
				try {
				var __rm = _members.InstanceFields.GetInt64Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "minManifestUpdatePeriodMs.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// int field with descriptor I; the Builder's NotifyManifestIntervalMs reaches the same
		/// Java name through a method instead.
		/// </summary>
		[Register ("notifyManifestIntervalMs")]
		public int NotifyManifestIntervalMs {
			get {
				const string __id = "notifyManifestIntervalMs.I";
				try {
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "notifyManifestIntervalMs.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// boolean field; it has a matching Builder setter that takes the same type.
		/// </summary>
		[Register ("snapToSegmentStart")]
		public bool SnapToSegmentStart {
			get {
				const string __id = "snapToSegmentStart.Z";
				try {
				var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "snapToSegmentStart.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// long field whose Java constant DEFAULT_TIME_SYNC_SAFETY_MS is mirrored above as
		/// DefaultTimeSyncSafetyMs.
		/// </summary>
		[Register ("timesyncSafetyMs")]
		public long TimesyncSafetyMs {
			get {
				const string __id = "timesyncSafetyMs.J";
				try {
				var __rm = _members.InstanceFields.GetInt64Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "timesyncSafetyMs.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the describeContents callback, filled in the first time its handler
		/// is requested.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from DescribeContents' Register attribute, so a managed override can
		/// answer Java's describeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java receiver and returns the result of the virtual
		/// call, which may be a C# override, straight back to Java as an int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			LiveConfiguration __this = global::Java.Lang.Object.GetObject<LiveConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// When the object's managed type is a subclass, the virtual invoke calls this class's
			// Java implementation directly, so a C# override that calls base.DescribeContents does
			// not loop back into itself.
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the writeToParcel callback.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in WriteToParcel's Register attribute; it builds the delegate on first request
		/// only.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Unwraps both Java references without taking ownership and forwards the call to the
		/// virtual WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			LiveConfiguration __this = global::Java.Lang.Object.GetObject<LiveConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// The int is cast to the enum without any check, so bits that ParcelableWriteFlags
			// does not name pass through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// The signature says the Java method takes a Parcel and an int, which is why the enum
			// is sent as its numeric value below.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until Java has finished writing into it.
				GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration']/constructor[@name='LiveConfiguration' and count(parameter)=11 and parameter[1][@type='com.solralor.android.player.CustomUtcTimingElement'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='boolean'] and parameter[6][@type='com.solralor.android.player.CatchupConfiguration'] and parameter[7][@type='long'] and parameter[8][@type='boolean'] and parameter[9][@type='long'] and parameter[10][@type='long'] and parameter[11][@type='int']]"
		[Register (".ctor", "(Lcom/solralor/android/player/CustomUtcTimingElement;IIFZLcom/solralor/android/player/CatchupConfiguration;JZJJI)V", "")]
		public unsafe LiveConfiguration (global::Com.Solralor.Android.Player.CustomUtcTimingElement? customUtcTimingElement, int liveEdgeLatencyMs, int hlsLiveTailSegmentIndex, float hlsPlaylistUpdateTargetDurationCoefficient, bool hlsForcePlaylistUpdateTargetDuration, global::Com.Solralor.Android.Player.CatchupConfiguration? catchupConfiguration, long minManifestUpdatePeriodMs, bool snapToSegmentStart, long availabilityStartTimeOffsetOverwriteMs, long timesyncSafetyMs, int notifyManifestIntervalMs) : base (
			IntPtr.Zero,
			JniHandleOwnership.DoNotTransfer)
		{
			// One signature string serves both StartCreateInstance and FinishCreateInstance. Read
			// left to right, its descriptors must match the eleven __args slots in order: object,
			// int, int, float, boolean, object, long, boolean, long, long, int.
			const string __sig = "(Lcom/solralor/android/player/CustomUtcTimingElement;IIFZLcom/solralor/android/player/CatchupConfiguration;JZJJI)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Each slot's index is the Java parameter's position, and that order differs from
				// the order of the properties above. Swapping two values of the same type, such as
				// timesyncSafetyMs and availabilityStartTimeOffsetOverwriteMs, would still compile
				// but would hand them to the wrong Java parameters.
				var __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (customUtcTimingElement);
				__args [1] = new JniArgumentValue (liveEdgeLatencyMs);
				__args [2] = new JniArgumentValue (hlsLiveTailSegmentIndex);
				__args [3] = new JniArgumentValue (hlsPlaylistUpdateTargetDurationCoefficient);
				__args [4] = new JniArgumentValue (hlsForcePlaylistUpdateTargetDuration);
				__args [5] = new JniArgumentValue (catchupConfiguration);
				__args [6] = new JniArgumentValue (minManifestUpdatePeriodMs);
				__args [7] = new JniArgumentValue (snapToSegmentStart);
				__args [8] = new JniArgumentValue (availabilityStartTimeOffsetOverwriteMs);
				__args [9] = new JniArgumentValue (timesyncSafetyMs);
				__args [10] = new JniArgumentValue (notifyManifestIntervalMs);
				var __id = _members.InstanceMethods.StartCreateInstance (__sig, GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__sig, this, __args);
			} finally {
				// Only the two object arguments need KeepAlive; the other nine are primitives
				// copied by value into __args.
				GC.KeepAlive (customUtcTimingElement);
				GC.KeepAlive (catchupConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.LiveConfiguration']]"
		[Register ("apply", "(Lcom/solralor/android/player/LiveConfiguration;)V", "GetApply_Lcom_solralor_android_player_LiveConfiguration_Handler")]
		public virtual unsafe void Apply (global::Com.Solralor.Android.Player.LiveConfiguration? source)
		{
			// Forwards source's handle to the Java apply method. What is taken from source is
			// decided on the Java side, and this wrapper does nothing beyond the call.
			const string __id = "apply.(Lcom/solralor/android/player/LiveConfiguration;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (source);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps source reachable until the Java call returns, including when that call
				// throws.
				GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Binds every lookup in this class to the Java class name given here, which is also the
		/// name in the class's Register attribute. Because it is static readonly, ids resolved
		/// through it are shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/LiveConfiguration", typeof (LiveConfiguration));

		/// <summary>
		/// The $ marks Builder as a nested Java class in JNI naming. Each setter hands back a
		/// Builder so calls can be chained, and Get produces the configuration.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/LiveConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Same role as the outer class_ref, but for the Builder's own Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points runtime lookups at the Builder's own _members, not at the outer class's
			/// table.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Boundary class the runtime compares against to tell a Builder from a managed
			/// subclass of it.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass above.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Builder returned from Java, such as the result of a
			/// chained setter call.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/constructor[@name='LiveConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
			{
					// Skips allocation when Java has already created the object for a managed
					// subclass.
					if (Handle != IntPtr.Zero)
						return;
					var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/constructor[@name='LiveConfiguration.Builder' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.LiveConfiguration']]"
			[Register (".ctor", "(Lcom/solralor/android/player/LiveConfiguration;)V", "")]
			public unsafe Builder (global::Com.Solralor.Android.Player.LiveConfiguration? cfg) : base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
			{
				// Starts a builder from an existing configuration; how much of cfg the builder
				// copies is decided in Java.
				if (Handle != IntPtr.Zero)
					return;
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (cfg);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/solralor/android/player/LiveConfiguration;)V", GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/solralor/android/player/LiveConfiguration;)V", this, __args);
				} finally {
					// Keeps cfg alive until the Java constructor returns, because only its handle
					// sits in __args.
					GC.KeepAlive (cfg);
				}
			}

			/// <summary>
			/// Cached delegate for the availabilityStartTimeOffsetOverwriteMs callback.
			/// </summary>
			static Delegate? cb_availabilityStartTimeOffsetOverwriteMs_J;
#pragma warning disable 0169
			/// <summary>
			/// Built once on first request; named in the matching Register attribute.
			/// </summary>
			static Delegate GetAvailabilityStartTimeOffsetOverwriteMs_JHandler ()
			{
				if (cb_availabilityStartTimeOffsetOverwriteMs_J == null)
					cb_availabilityStartTimeOffsetOverwriteMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_AvailabilityStartTimeOffsetOverwriteMs_J);
				return cb_availabilityStartTimeOffsetOverwriteMs_J;
			}

			/// <summary>
			/// Runs the possibly overridden C# setter and returns its Builder to Java.
			/// </summary>
			static IntPtr n_AvailabilityStartTimeOffsetOverwriteMs_J (IntPtr jnienv, IntPtr native__this, long availabilityStartTimeOffsetOverwriteMs)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle makes a new local reference for the result, and Java owns it
				// once the native method returns.
				return JNIEnv.ToLocalJniHandle (__this.AvailabilityStartTimeOffsetOverwriteMs (availabilityStartTimeOffsetOverwriteMs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='availabilityStartTimeOffsetOverwriteMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("availabilityStartTimeOffsetOverwriteMs", "(J)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetAvailabilityStartTimeOffsetOverwriteMs_JHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? AvailabilityStartTimeOffsetOverwriteMs (long availabilityStartTimeOffsetOverwriteMs)
			{
				// The signature's return type is the Builder itself, which is what allows
				// chaining.
				const string __id = "availabilityStartTimeOffsetOverwriteMs.(J)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (availabilityStartTimeOffsetOverwriteMs);
					// Virtual invoke: a subclass's C# override is not re-entered when it calls the
					// base method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps whatever Builder the Java method returned and takes ownership of the
					// call's local reference; the result is nullable because the Java method may
					// return null.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the catchupConfiguration callback.
			/// </summary>
			static Delegate? cb_catchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily created delegate, referenced by name from CatchupConfiguration's Register
			/// attribute.
			/// </summary>
			static Delegate GetCatchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_Handler ()
			{
				if (cb_catchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_ == null)
					cb_catchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CatchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_);
				return cb_catchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_;
			}

			/// <summary>
			/// The object argument is unwrapped without taking ownership, and a null Java reference
			/// gives a null C# argument.
			/// </summary>
			static IntPtr n_CatchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_catchupConfiguration)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.CatchupConfiguration? catchupConfiguration = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.CatchupConfiguration> (native_catchupConfiguration, JniHandleOwnership.DoNotTransfer);
				// The result goes back as a fresh local reference that Java takes over.
				return JNIEnv.ToLocalJniHandle (__this.CatchupConfiguration (catchupConfiguration));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='catchupConfiguration' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.CatchupConfiguration']]"
			[Register ("catchupConfiguration", "(Lcom/solralor/android/player/CatchupConfiguration;)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetCatchupConfiguration_Lcom_solralor_android_player_CatchupConfiguration_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? CatchupConfiguration (global::Com.Solralor.Android.Player.CatchupConfiguration? catchupConfiguration)
			{
				// The parameter descriptor is the full JNI class name of CatchupConfiguration.
				const string __id = "catchupConfiguration.(Lcom/solralor/android/player/CatchupConfiguration;)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (catchupConfiguration);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the passed configuration reachable for the whole Java call.
					GC.KeepAlive (catchupConfiguration);
				}
			}

			/// <summary>
			/// Cached delegate for the customUtcTimingElement callback.
			/// </summary>
			static Delegate? cb_customUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_;
#pragma warning disable 0169
			/// <summary>
			/// Built once and named in CustomUtcTimingElement's Register attribute.
			/// </summary>
			static Delegate GetCustomUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_Handler ()
			{
				if (cb_customUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_ == null)
					cb_customUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CustomUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_);
				return cb_customUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_;
			}

			/// <summary>
			/// Same unwrapping as the catchup callback, for a CustomUtcTimingElement argument.
			/// </summary>
			static IntPtr n_CustomUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customUtcTimingElement)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.CustomUtcTimingElement? customUtcTimingElement = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.CustomUtcTimingElement> (native_customUtcTimingElement, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CustomUtcTimingElement (customUtcTimingElement));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='customUtcTimingElement' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.CustomUtcTimingElement']]"
			[Register ("customUtcTimingElement", "(Lcom/solralor/android/player/CustomUtcTimingElement;)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetCustomUtcTimingElement_Lcom_solralor_android_player_CustomUtcTimingElement_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? CustomUtcTimingElement (global::Com.Solralor.Android.Player.CustomUtcTimingElement? customUtcTimingElement)
			{
				// Takes the CustomUtcTimingElement class and returns the Builder, so this setter
				// can also be chained.
				const string __id = "customUtcTimingElement.(Lcom/solralor/android/player/CustomUtcTimingElement;)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (customUtcTimingElement);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the element alive until Java has received it.
					GC.KeepAlive (customUtcTimingElement);
				}
			}

			/// <summary>
			/// Cached delegate for the get callback.
			/// </summary>
			static Delegate? cb_get;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from Get's Register attribute; it creates the delegate on first request.
			/// </summary>
			static Delegate GetGetHandler ()
			{
				if (cb_get == null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
				return cb_get;
			}

			/// <summary>
			/// Returns the configuration from the managed Get, which may be overridden, to Java as
			/// a new local reference.
			/// </summary>
			static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Get ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='get' and count(parameter)=0]"
			[Register ("get", "()Lcom/solralor/android/player/LiveConfiguration;", "GetGetHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration? Get ()
			{
				// The only Builder method here that returns a LiveConfiguration rather than a
				// Builder, so it ends a chain of setter calls.
				const string __id = "get.()Lcom/solralor/android/player/LiveConfiguration;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the configuration that Java returns; the wrapper takes ownership of
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the hlsLiveTailSegmentIndex callback.
			/// </summary>
			static Delegate? cb_hlsLiveTailSegmentIndex_I;
#pragma warning disable 0169
			/// <summary>
			/// Created lazily and named in the matching Register attribute.
			/// </summary>
			static Delegate GetHlsLiveTailSegmentIndex_IHandler ()
			{
				if (cb_hlsLiveTailSegmentIndex_I == null)
					cb_hlsLiveTailSegmentIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_HlsLiveTailSegmentIndex_I);
				return cb_hlsLiveTailSegmentIndex_I;
			}

			/// <summary>
			/// The int arrives by value, so there is no reference to unwrap beyond the receiver.
			/// </summary>
			static IntPtr n_HlsLiveTailSegmentIndex_I (IntPtr jnienv, IntPtr native__this, int hlsLiveTailSegmentIndex)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.HlsLiveTailSegmentIndex (hlsLiveTailSegmentIndex));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='hlsLiveTailSegmentIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("hlsLiveTailSegmentIndex", "(I)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetHlsLiveTailSegmentIndex_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? HlsLiveTailSegmentIndex (int hlsLiveTailSegmentIndex)
			{
				// Takes an int and returns the Builder so further setters can follow.
				const string __id = "hlsLiveTailSegmentIndex.(I)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (hlsLiveTailSegmentIndex);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the two-argument coefficient callback; the FZ in its name
			/// follows the float-then-boolean parameters.
			/// </summary>
			static Delegate? cb_hlsPlaylistUpdateTargetDurationCoefficient_FZ;
#pragma warning disable 0169
			/// <summary>
			/// Built on first request and named in the coefficient setter's Register attribute.
			/// </summary>
			static Delegate GetHlsPlaylistUpdateTargetDurationCoefficient_FZHandler ()
			{
				if (cb_hlsPlaylistUpdateTargetDurationCoefficient_FZ == null)
					cb_hlsPlaylistUpdateTargetDurationCoefficient_FZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFZ_L) n_HlsPlaylistUpdateTargetDurationCoefficient_FZ);
				return cb_hlsPlaylistUpdateTargetDurationCoefficient_FZ;
			}

			/// <summary>
			/// Both Java arguments arrive together and are passed in the same order to the managed
			/// method.
			/// </summary>
			static IntPtr n_HlsPlaylistUpdateTargetDurationCoefficient_FZ (IntPtr jnienv, IntPtr native__this, float hlsPlaylistUpdateTargetDurationCoefficient, bool hlsForcePlaylistUpdateTargetDuration)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.HlsPlaylistUpdateTargetDurationCoefficient (hlsPlaylistUpdateTargetDurationCoefficient, hlsForcePlaylistUpdateTargetDuration));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='hlsPlaylistUpdateTargetDurationCoefficient' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
			[Register ("hlsPlaylistUpdateTargetDurationCoefficient", "(FZ)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetHlsPlaylistUpdateTargetDurationCoefficient_FZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? HlsPlaylistUpdateTargetDurationCoefficient (float hlsPlaylistUpdateTargetDurationCoefficient, bool hlsForcePlaylistUpdateTargetDuration)
			{
				// Both values travel in one call, so this Builder exposes no separate setter for
				// the force flag; the outer class's properties do allow each field to be written
				// alone.
				const string __id = "hlsPlaylistUpdateTargetDurationCoefficient.(FZ)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (hlsPlaylistUpdateTargetDurationCoefficient);
					// Slot 1 holds the boolean, matching the Z that follows F in the signature.
					__args [1] = new JniArgumentValue (hlsForcePlaylistUpdateTargetDuration);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the liveEdgeLatencyMs callback.
			/// </summary>
			static Delegate? cb_liveEdgeLatencyMs_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily built and referenced by name from LiveEdgeLatencyMs' Register attribute.
			/// </summary>
			static Delegate GetLiveEdgeLatencyMs_IHandler ()
			{
				if (cb_liveEdgeLatencyMs_I == null)
					cb_liveEdgeLatencyMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_LiveEdgeLatencyMs_I);
				return cb_liveEdgeLatencyMs_I;
			}

			/// <summary>
			/// Calls the managed setter, which may be overridden, and returns its Builder as a new
			/// local reference.
			/// </summary>
			static IntPtr n_LiveEdgeLatencyMs_I (IntPtr jnienv, IntPtr native__this, int liveEdgeLatencyMs)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.LiveEdgeLatencyMs (liveEdgeLatencyMs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='liveEdgeLatencyMs' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("liveEdgeLatencyMs", "(I)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetLiveEdgeLatencyMs_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? LiveEdgeLatencyMs (int liveEdgeLatencyMs)
			{
				// Takes a Java int; values outside int range cannot be passed from C# without an
				// explicit cast.
				const string __id = "liveEdgeLatencyMs.(I)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (liveEdgeLatencyMs);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the minManifestUpdatePeriodMs callback.
			/// </summary>
			static Delegate? cb_minManifestUpdatePeriodMs_J;
#pragma warning disable 0169
			/// <summary>
			/// Built once on first request.
			/// </summary>
			static Delegate GetMinManifestUpdatePeriodMs_JHandler ()
			{
				if (cb_minManifestUpdatePeriodMs_J == null)
					cb_minManifestUpdatePeriodMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_MinManifestUpdatePeriodMs_J);
				return cb_minManifestUpdatePeriodMs_J;
			}

			/// <summary>
			/// The long parameter comes through unchanged from Java's J type.
			/// </summary>
			static IntPtr n_MinManifestUpdatePeriodMs_J (IntPtr jnienv, IntPtr native__this, long minManifestUpdatePeriodMs)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MinManifestUpdatePeriodMs (minManifestUpdatePeriodMs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='minManifestUpdatePeriodMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("minManifestUpdatePeriodMs", "(J)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetMinManifestUpdatePeriodMs_JHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? MinManifestUpdatePeriodMs (long minManifestUpdatePeriodMs)
			{
				// Java long in, Builder out, as the signature shows.
				const string __id = "minManifestUpdatePeriodMs.(J)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (minManifestUpdatePeriodMs);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the notifyManifestIntervalMs callback.
			/// </summary>
			static Delegate? cb_notifyManifestIntervalMs_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in NotifyManifestIntervalMs' Register attribute and built lazily.
			/// </summary>
			static Delegate GetNotifyManifestIntervalMs_IHandler ()
			{
				if (cb_notifyManifestIntervalMs_I == null)
					cb_notifyManifestIntervalMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NotifyManifestIntervalMs_I);
				return cb_notifyManifestIntervalMs_I;
			}

			/// <summary>
			/// Forwards the int to the managed setter and returns the resulting Builder to Java.
			/// </summary>
			static IntPtr n_NotifyManifestIntervalMs_I (IntPtr jnienv, IntPtr native__this, int notifyManifestIntervalMs)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.NotifyManifestIntervalMs (notifyManifestIntervalMs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='notifyManifestIntervalMs' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("notifyManifestIntervalMs", "(I)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetNotifyManifestIntervalMs_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? NotifyManifestIntervalMs (int notifyManifestIntervalMs)
			{
				// This setter takes an int, matching the type of the outer class's field with the
				// same name.
				const string __id = "notifyManifestIntervalMs.(I)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (notifyManifestIntervalMs);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the snapToSegmentStart callback.
			/// </summary>
			static Delegate? cb_snapToSegmentStart_Z;
#pragma warning disable 0169
			/// <summary>
			/// Created the first time the runtime asks for it.
			/// </summary>
			static Delegate GetSnapToSegmentStart_ZHandler ()
			{
				if (cb_snapToSegmentStart_Z == null)
					cb_snapToSegmentStart_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SnapToSegmentStart_Z);
				return cb_snapToSegmentStart_Z;
			}

			/// <summary>
			/// The bool comes from Java's boolean; the returned Builder goes back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_SnapToSegmentStart_Z (IntPtr jnienv, IntPtr native__this, bool snapToSegmentStart)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SnapToSegmentStart (snapToSegmentStart));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='snapToSegmentStart' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("snapToSegmentStart", "(Z)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetSnapToSegmentStart_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? SnapToSegmentStart (bool snapToSegmentStart)
			{
				// Z in the signature is the single boolean parameter.
				const string __id = "snapToSegmentStart.(Z)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (snapToSegmentStart);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the timesyncSafetyMs callback.
			/// </summary>
			static Delegate? cb_timesyncSafetyMs_J;
#pragma warning disable 0169
			/// <summary>
			/// Named in TimesyncSafetyMs' Register attribute and built on first request.
			/// </summary>
			static Delegate GetTimesyncSafetyMs_JHandler ()
			{
				if (cb_timesyncSafetyMs_J == null)
					cb_timesyncSafetyMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_TimesyncSafetyMs_J);
				return cb_timesyncSafetyMs_J;
			}

			/// <summary>
			/// Passes the long through to the managed setter unchanged.
			/// </summary>
			static IntPtr n_TimesyncSafetyMs_J (IntPtr jnienv, IntPtr native__this, long timesyncSafetyMs)
			{
				LiveConfiguration.Builder __this = global::Java.Lang.Object.GetObject<LiveConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.TimesyncSafetyMs (timesyncSafetyMs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='LiveConfiguration.Builder']/method[@name='timesyncSafetyMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("timesyncSafetyMs", "(J)Lcom/solralor/android/player/LiveConfiguration$Builder;", "GetTimesyncSafetyMs_JHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.LiveConfiguration.Builder? TimesyncSafetyMs (long timesyncSafetyMs)
			{
				// Takes a long, the same type as the outer field and the DefaultTimeSyncSafetyMs
				// constant.
				const string __id = "timesyncSafetyMs.(J)Lcom/solralor/android/player/LiveConfiguration$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (timesyncSafetyMs);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.LiveConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The Builder's own lookup table, separate from the outer class's because it names the
			/// nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/LiveConfiguration$Builder", typeof (Builder));
		}
	}
}
