/*
 * Wraps a Java video-filter configuration object and its nested Builder so that managed code can
 * read and write the Java object's fields and call its methods over JNI. Each property and method
 * looks up a Java member through a shared per-class `_members` table, using a "name.descriptor"
 * string as the key, and then reads, writes or invokes it on the underlying Java instance. Values
 * are meant to be set in order on a Builder, through chained calls that each return a Builder, and
 * `Get` then produces the configuration. `Creator` and `WriteToParcel` let the configuration cross
 * Android process or component boundaries as a Parcelable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	/// <summary>
	/// Maps onto an existing Java class; `DoNotGenerateAcw=true` means no Android callable wrapper
	/// is produced for this managed type, so Java never instantiates it as a managed subclass.
	/// </summary>
	[Register ("com/solralor/android/player/VideoFilterConfiguration", DoNotGenerateAcw=true)]
	public sealed class VideoFilterConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Mirrors the Java constant; the viewport filter is on unless a caller turns it off.
		/// </summary>
		[Register ("DEFAULT_ENABLE_VIEWPORT_FILTER")]
		public const bool DefaultEnableViewportFilter = true;

		/// <summary>
		/// Every default maximum is the largest value of its type (here `long.MaxValue`), and every
		/// default minimum is zero, so the defaults set the widest range each field can hold.
		/// </summary>
		[Register ("DEFAULT_MAX_BITRATE")]
		public const long DefaultMaxBitrate = 9223372036854775807L;

		[Register ("DEFAULT_MAX_FRAMERATE")]
		public const float DefaultMaxFramerate = 3.4028235E+38F;

		[Register ("DEFAULT_MAX_HEIGHT")]
		public const int DefaultMaxHeight = 2147483647;

		[Register ("DEFAULT_MAX_PIXEL")]
		public const long DefaultMaxPixel = 9223372036854775807L;

		[Register ("DEFAULT_MAX_WIDTH")]
		public const int DefaultMaxWidth = 2147483647;

		[Register ("DEFAULT_MIN_BITRATE")]
		public const long DefaultMinBitrate = 0L;

		[Register ("DEFAULT_MIN_FRAMERATE")]
		public const float DefaultMinFramerate = 0F;

		[Register ("DEFAULT_MIN_HEIGHT")]
		public const int DefaultMinHeight = 0;

		[Register ("DEFAULT_MIN_PIXEL")]
		public const long DefaultMinPixel = 0L;

		[Register ("DEFAULT_MIN_WIDTH")]
		public const int DefaultMinWidth = 0;

		/// <summary>
		/// Android's Parcelable protocol reads this static `CREATOR` field when it rebuilds the
		/// object from a Parcel.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The key is the field name followed by its JNI type descriptor; the descriptor
				// must match the Java field's type exactly, or the lookup fails at run time.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The static-field read yields a local reference; `TransferLocalRef` hands it to
				// the wrapper, which takes ownership and releases it, so the reference is not
				// freed twice.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// No field property caches anything on the managed side: each get or set crosses JNI and
		/// touches the Java field directly, so changes are seen at once by Java code holding the
		/// same object.
		/// </summary>
		[Register ("enableViewportFilter")]
		public bool EnableViewportFilter {
			get {
				// "Z" is the JNI descriptor for Java `boolean`.
				const string __id = "enableViewportFilter.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "enableViewportFilter.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("maxBitrate")]
		public long MaxBitrate {
			get {
				// "J" is the JNI descriptor for a 64-bit Java `long`, matching the C# `long`.
				const string __id = "maxBitrate.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "maxBitrate.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("maxFramerate")]
		public float MaxFramerate {
			get {
				// "F" is the JNI descriptor for a 32-bit Java `float`.
				const string __id = "maxFramerate.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "maxFramerate.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("maxHeight")]
		public int MaxHeight {
			get {
				// "I" is the JNI descriptor for a 32-bit Java `int`.
				const string __id = "maxHeight.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "maxHeight.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("maxPixel")]
		public long MaxPixel {
			get {
				const string __id = "maxPixel.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "maxPixel.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("maxWidth")]
		public int MaxWidth {
			get {
				const string __id = "maxWidth.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "maxWidth.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("minBitrate")]
		public long MinBitrate {
			get {
				const string __id = "minBitrate.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "minBitrate.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("minFramerate")]
		public float MinFramerate {
			get {
				const string __id = "minFramerate.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "minFramerate.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("minHeight")]
		public int MinHeight {
			get {
				const string __id = "minHeight.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "minHeight.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("minPixel")]
		public long MinPixel {
			get {
				const string __id = "minPixel.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "minPixel.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("minWidth")]
		public int MinWidth {
			get {
				const string __id = "minWidth.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "minWidth.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Caches the JNI class and member IDs for the Java class named here; every field and
		/// method access in this class resolves through it by its "name.descriptor" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/VideoFilterConfiguration", typeof (VideoFilterConfiguration));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; `transfer` states whether this wrapper takes
		/// over, or must not release, that reference.
		/// </summary>
		internal VideoFilterConfiguration (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Invoked virtually on the Java object, so any override in the Java class hierarchy
		/// decides the result.
		/// </summary>
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Both JNI arguments live on the stack for the length of this call only; they hold
				// no references once the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null `dest` reaches Java as a null reference, so the Java method gets null and
				// not a managed error raised here.
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps `dest` from being collected while the Java call runs, since only its raw
				// handle was passed and that handle must stay valid until the call returns.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Fluent builder for the configuration; it has its own `_members` cache, keyed to the
		/// nested Java class name that uses `$`.
		/// </summary>
		[Register ("com/solralor/android/player/VideoFilterConfiguration$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// This cache hides the outer class's `_members` inside Builder, so Builder lookups go
			/// to the Builder class's Java members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/VideoFilterConfiguration$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Builder reference comes back from Java, for example from the chained
			/// setters.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java Builder through its no-argument constructor.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, a Java instance already stands behind this object,
				// so creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";

				// The Java object is allocated first, and its handle must be attached with
				// `SetHandle` before `FinishCreateInstance` runs the Java constructor on it; if
				// the order changes, the constructor runs with no valid target.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Creates a Java Builder from an existing configuration, passing that configuration to
			/// the Java copy constructor.
			/// </summary>
			[Register (".ctor", "(Lcom/solralor/android/player/VideoFilterConfiguration;)V", "")]
			public unsafe Builder (VideoFilterConfiguration copy)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/solralor/android/player/VideoFilterConfiguration;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null `copy` is passed to the Java constructor as a null reference, so Java
					// decides how that case is handled.
					__args [0] = new JniArgumentValue (copy == null ? IntPtr.Zero : copy.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps `copy` reachable until the Java constructor has finished using its
					// handle.
					global::System.GC.KeepAlive (copy);
				}
			}

			/// <summary>
			/// Sets the flag on the Java builder and returns the Builder that Java returns, so
			/// calls can be chained before `Get`.
			/// </summary>
			[Register ("enableViewportFilter", "(Z)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder EnableViewportFilter (bool enableViewportFilter)
			{
				const string __id = "enableViewportFilter.(Z)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enableViewportFilter);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper lookup, which owns and
				// releases it.
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Produces the configuration from whatever values the Builder holds when this is
			/// called; fields never set keep whatever the Java side starts them with.
			/// </summary>
			[Register ("get", "()Lcom/solralor/android/player/VideoFilterConfiguration;", "")]
			public unsafe VideoFilterConfiguration Get ()
			{
				const string __id = "get.()Lcom/solralor/android/player/VideoFilterConfiguration;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<VideoFilterConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each setter below follows the same pattern: one JNI argument of the field's type, a
			/// virtual Java call, and a Builder wrapped from the returned reference.
			/// </summary>
			[Register ("maxBitrate", "(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MaxBitrate (long maxBitrate)
			{
				const string __id = "maxBitrate.(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The `long` value crosses as a 64-bit JNI argument, matching the "J" in the
				// method descriptor.
				__args [0] = new JniArgumentValue (maxBitrate);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("maxFramerate", "(F)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MaxFramerate (float maxFramerate)
			{
				const string __id = "maxFramerate.(F)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The `float` value goes as a JNI float, matching "F"; the key string's descriptor
				// must agree with the argument type, or the method lookup fails.
				__args [0] = new JniArgumentValue (maxFramerate);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("maxHeight", "(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MaxHeight (int maxHeight)
			{
				const string __id = "maxHeight.(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An `int` argument matches the "I" descriptor; no range check happens here, so
				// any value, negative ones included, goes to Java as is.
				__args [0] = new JniArgumentValue (maxHeight);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("maxPixel", "(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MaxPixel (long maxPixel)
			{
				const string __id = "maxPixel.(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxPixel);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("maxWidth", "(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MaxWidth (int maxWidth)
			{
				const string __id = "maxWidth.(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxWidth);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("minBitrate", "(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MinBitrate (long minBitrate)
			{
				const string __id = "minBitrate.(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero, the default minimum, can be passed here like any other value; nothing on
				// the managed side compares it with the maximum.
				__args [0] = new JniArgumentValue (minBitrate);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("minFramerate", "(F)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MinFramerate (float minFramerate)
			{
				const string __id = "minFramerate.(F)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minFramerate);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("minHeight", "(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MinHeight (int minHeight)
			{
				const string __id = "minHeight.(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minHeight);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("minPixel", "(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MinPixel (long minPixel)
			{
				const string __id = "minPixel.(J)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minPixel);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("minWidth", "(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;", "")]
			public unsafe Builder MinWidth (int minWidth)
			{
				const string __id = "minWidth.(I)Lcom/solralor/android/player/VideoFilterConfiguration$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Like every setter, this passes the value through unchecked; whether a minimum
				// above the maximum is accepted is left to the Java builder.
				__args [0] = new JniArgumentValue (minWidth);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
