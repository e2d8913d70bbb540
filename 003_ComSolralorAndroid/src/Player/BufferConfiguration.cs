/*
 * Wraps the Java class com/solralor/android/player/BufferConfiguration, an Android Parcelable
 * holding buffering settings, so C# can construct it, read and write its Java fields, call apply
 * and take part in parcelling. Each field property and method resolves its Java member through the
 * static _members table, keyed by Java name plus JNI type code, and moves values across JNI on
 * every access. Methods registered with a handler name also let Java reach C# overrides through
 * static callbacks. The Default constants are C# const values, so callers embed them at compile
 * time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	/// <java-name>com/solralor/android/player/BufferConfiguration</java-name>
	[global::Android.Runtime.Register ("com/solralor/android/player/BufferConfiguration", DoNotGenerateAcw=true)]
	public partial class BufferConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Handle of the Java class com/solralor/android/player/BufferConfiguration, taken from
		/// _members so every field and method lookup in this file goes through the same class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this class's member table; a managed subclass inherits it
			// unchanged.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The class handle from _members, the same value class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// typeof(BufferConfiguration) as registered in _members, whatever the runtime type of
			// the instance.
			get { return _members.ManagedPeerType; }
		}
		/// <java-name>DEFAULT_AUDIO_FEED_YIELD</java-name>
		[global::Android.Runtime.Register ("DEFAULT_AUDIO_FEED_YIELD")]
		public const bool DefaultAudioFeedYield = (bool) true;
		/// <java-name>DEFAULT_BACK_BUFFER_LENGTH_MS</java-name>
		[global::Android.Runtime.Register ("DEFAULT_BACK_BUFFER_LENGTH_MS")]
		public const long DefaultBackBufferLengthMs = (long) 0;
		/// <java-name>DEFAULT_BUFFER_SEGMENT_SIZE</java-name>
		[global::Android.Runtime.Register ("DEFAULT_BUFFER_SEGMENT_SIZE")]
		public const int DefaultBufferSegmentSize = (int) 65536;
		/// <java-name>DEFAULT_BUFFER_SIZE</java-name>
		[global::Android.Runtime.Register ("DEFAULT_BUFFER_SIZE")]
		public const int DefaultBufferSize = (int) 16777216;
		/// <java-name>DEFAULT_DRAIN_WHILE_CHARGING</java-name>
		[global::Android.Runtime.Register ("DEFAULT_DRAIN_WHILE_CHARGING")]
		public const bool DefaultDrainWhileCharging = (bool) false;
		/// <java-name>DEFAULT_HIGH_MEDIA_TIME</java-name>
		[global::Android.Runtime.Register ("DEFAULT_HIGH_MEDIA_TIME")]
		public const long DefaultHighMediaTime = (long) 60000;
		/// <java-name>DEFAULT_LOW_MEDIA_TIME</java-name>
		[global::Android.Runtime.Register ("DEFAULT_LOW_MEDIA_TIME")]
		public const long DefaultLowMediaTime = (long) 15000;
		/// <java-name>DEFAULT_MIN_PLAYBACK_START_MS</java-name>
		[global::Android.Runtime.Register ("DEFAULT_MIN_PLAYBACK_START_MS")]
		public const int DefaultMinPlaybackStartMs = (int) 2500;
		/// <java-name>DEFAULT_MIN_REBUFFER_START_MS</java-name>
		[global::Android.Runtime.Register ("DEFAULT_MIN_REBUFFER_START_MS")]
		public const int DefaultMinRebufferStartMs = (int) 5000;
		/// <java-name>DEFAULT_PRIORITIZE_INSTREAM_OVER_MANIFEST_DURATION</java-name>
		[global::Android.Runtime.Register ("DEFAULT_PRIORITIZE_INSTREAM_OVER_MANIFEST_DURATION")]
		public const bool DefaultPrioritizeInstreamOverManifestDuration = (bool) true;
		/// <java-name>DEFAULT_PRIORITIZE_TIME_OVER_SIZE_THRESHOLDS</java-name>
		[global::Android.Runtime.Register ("DEFAULT_PRIORITIZE_TIME_OVER_SIZE_THRESHOLDS")]
		public const bool DefaultPrioritizeTimeOverSizeThresholds = (bool) true;
		/// <java-name>DEFAULT_VIDEO_FEED_YIELD</java-name>
		[global::Android.Runtime.Register ("DEFAULT_VIDEO_FEED_YIELD")]
		public const bool DefaultVideoFeedYield = (bool) true;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='audioFeedYieldEnabled']"
		[Register ("audioFeedYieldEnabled")]
		public bool AudioFeedYieldEnabled {
			get {
				const string __id = "audioFeedYieldEnabled.Z";

				// Reads the Java boolean field audioFeedYieldEnabled over JNI on every access;
				// nothing is cached on the managed side.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "audioFeedYieldEnabled.Z";

				// Writes straight into the Java field; no validation runs on this side.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='backBufferDurationMs']"
		[Register ("backBufferDurationMs")]
		public long BackBufferDurationMs {
			get {
				const string __id = "backBufferDurationMs.J";

				// J is the JNI code for long, so the 64-bit accessor is used. The key must carry
				// the field's actual JNI type to resolve.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "backBufferDurationMs.J";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='bufferSegmentSize']"
		[Register ("bufferSegmentSize")]
		public int BufferSegmentSize {
			get {
				const string __id = "bufferSegmentSize.I";

				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "bufferSegmentSize.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='bufferSizeBytes']"
		[Register ("bufferSizeBytes")]
		public int BufferSizeBytes {
			get {
				const string __id = "bufferSizeBytes.I";

				// An int field, so values above 2147483647 cannot be stored. DefaultBufferSize
				// 16777216 equals 256 × 65536.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "bufferSizeBytes.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				// Static field read: no receiver is passed, and the key carries the full interface
				// type Landroid/os/Parcelable$Creator;.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the returned local reference as IParcelableCreator and takes ownership of
				// it. Each read of Creator repeats the JNI field read.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='drainWhileCharging']"
		[Register ("drainWhileCharging")]
		public bool DrainWhileCharging {
			get {
				const string __id = "drainWhileCharging.Z";

				// Boolean field; DefaultDrainWhileCharging is false.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "drainWhileCharging.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='highMediaTimeMs']"
		[Register ("highMediaTimeMs")]
		public long HighMediaTimeMs {
			get {
				const string __id = "highMediaTimeMs.J";

				// A long field, unlike the int amount that Builder.HighMediaTime accepts;
				// DefaultHighMediaTime is 60000.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "highMediaTimeMs.J";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='lowMediaTimeMs']"
		[Register ("lowMediaTimeMs")]
		public long LowMediaTimeMs {
			get {
				const string __id = "lowMediaTimeMs.J";

				// DefaultLowMediaTime 15000 is a quarter of the 60000 high default.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "lowMediaTimeMs.J";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='minPlaybackStartMs']"
		[Register ("minPlaybackStartMs")]
		public long MinPlaybackStartMs {
			get {
				const string __id = "minPlaybackStartMs.J";

				// The field is long, but DefaultMinPlaybackStartMs is the int constant 2500;
				// assigning it widens implicitly without loss.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "minPlaybackStartMs.J";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='minRebufferStartMs']"
		[Register ("minRebufferStartMs")]
		public long MinRebufferStartMs {
			get {
				const string __id = "minRebufferStartMs.J";

				// The same long-versus-int pairing: DefaultMinRebufferStartMs is the int 5000.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "minRebufferStartMs.J";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='prioritizeInstreamOverManifestDuration']"
		[Register ("prioritizeInstreamOverManifestDuration")]
		public bool PrioritizeInstreamOverManifestDuration {
			get {
				const string __id = "prioritizeInstreamOverManifestDuration.Z";

				// Boolean field; DefaultPrioritizeInstreamOverManifestDuration is true.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "prioritizeInstreamOverManifestDuration.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='prioritizeTimeOverSizeThresholds']"
		[Register ("prioritizeTimeOverSizeThresholds")]
		public bool PrioritizeTimeOverSizeThresholds {
			get {
				const string __id = "prioritizeTimeOverSizeThresholds.Z";

				// Boolean field; DefaultPrioritizeTimeOverSizeThresholds is true.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "prioritizeTimeOverSizeThresholds.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/field[@name='videoFeedYieldEnabled']"
		[Register ("videoFeedYieldEnabled")]
		public bool VideoFeedYieldEnabled {
			get {
				const string __id = "videoFeedYieldEnabled.Z";

				// Boolean field; DefaultVideoFeedYield is true.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "videoFeedYieldEnabled.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Creating a BufferConfiguration
		protected BufferConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/constructor[@name='BufferConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BufferConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this managed object is already bound to a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// ()V selects Java's no-argument constructor. The runtime type is passed so the
			// library can create the object for a subclass type too.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the new object to this peer and takes ownership of the local reference before
			// FinishCreateInstance runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/constructor[@name='BufferConfiguration' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe BufferConfiguration (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished with its handle.
				GC.KeepAlive (@in);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/constructor[@name='BufferConfiguration' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register (".ctor", "(IJJ)V", "")]
		public unsafe BufferConfiguration (int bufferSizeBytes, long lowMediaTimeMs, long highMediaTimeMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots in the order of the signature (IJJ): the int size first, then the two
			// longs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (bufferSizeBytes);
			__args [1] = new JniArgumentValue (lowMediaTimeMs);
			__args [2] = new JniArgumentValue (highMediaTimeMs);
			// The arguments are all primitives, so this constructor needs no GC.KeepAlive or
			// try/finally.
			var __o = _members.InstanceMethods.StartCreateInstance ("(IJJ)V", ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IJJ)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for apply(BufferConfiguration), used to route Java calls to a C# override
		/// of Apply.
		/// </summary>
		static Delegate? cb_apply_Lcom_solralor_android_player_BufferConfiguration_;
#pragma warning disable 0169
		static Delegate GetApply_Lcom_solralor_android_player_BufferConfiguration_Handler ()
		{
			if (cb_apply_Lcom_solralor_android_player_BufferConfiguration_ == null)
				cb_apply_Lcom_solralor_android_player_BufferConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Apply_Lcom_solralor_android_player_BufferConfiguration_);
			return cb_apply_Lcom_solralor_android_player_BufferConfiguration_;
		}

		/// <summary>
		/// Converts both the receiver and the source handle to managed peers without taking
		/// ownership, then calls Apply; nothing is returned to Java.
		/// </summary>
		static void n_Apply_Lcom_solralor_android_player_BufferConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration> (native_source, JniHandleOwnership.DoNotTransfer)!;
			__this.Apply (source);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.BufferConfiguration']]"
		[Register ("apply", "(Lcom/solralor/android/player/BufferConfiguration;)V", "GetApply_Lcom_solralor_android_player_BufferConfiguration_Handler")]
		public virtual unsafe void Apply (global::Com.Solralor.Android.Player.BufferConfiguration? source)
		{
			const string __id = "apply.(Lcom/solralor/android/player/BufferConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source goes to Java as a null reference, and the Java apply method
				// decides how it is handled.
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// The result is void, so the void invoke is used and nothing is wrapped.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps source alive until Java returns.
				GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Delegate cache for describeContents, part of the Parcelable contract.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int result needs no handle conversion and is returned to Java as is.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// Returns the Java int unchanged; a primitive has no null case.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for writeToParcel(Parcel, int).
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the destination Parcel without taking ownership, since the Java caller owns
			// that reference.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// Casts the raw int to ParcelableWriteFlags; values without a named member pass
			// through unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Static member table for com/solralor/android/player/BufferConfiguration. The nested
		/// Builder declares its own _members, which hides this one inside Builder, so each class
		/// resolves IDs only against its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/BufferConfiguration", typeof (BufferConfiguration));
	}
}
