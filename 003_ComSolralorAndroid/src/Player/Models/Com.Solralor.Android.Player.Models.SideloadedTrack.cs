/*
 * Wraps a Java model class that describes a side-loaded media track (subtitle or thumbnail) so
 * .NET code can create it, read and write its fields, and pass it through an Android Parcel. Each
 * property and method turns a call into a JNI field access or method invocation, keyed by a
 * "name.signature" string and routed through the static _members table that each type keeps for
 * its own Java class. The static n_ methods, wrapped as delegates by the Get...Handler methods,
 * carry calls from Java back into overridable managed methods. The nested abstract Builder, its
 * invoker, the subtitle and thumbnail builders and the Type enum wrapper follow the same pattern.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player.Models
{
	/// <java-name>com/solralor/android/player/models/SideloadedTrack</java-name>
	[global::Android.Runtime.Register("com/solralor/android/player/models/SideloadedTrack", DoNotGenerateAcw=true)]
	public class SideloadedTrack : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached delegate for Java calls to describeContents; stays null until
		/// GetDescribeContentsHandler first runs, then is reused.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on DescribeContents, so the runtime
		/// calls it when it binds the Java native method of a managed subclass; the lazy check
		/// creates the wrapper delegate only once.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point when Java calls describeContents on a managed subclass: it finds the managed
		/// peer for the Java "this" and dispatches to the virtual DescribeContents, so a managed
		/// override runs.
		/// </summary>
		static int n_DescribeContents (nint jnienv, nint native__this)
		{
			// DoNotTransfer because the JNI caller still owns the reference to "this"; GetObject
			// returns the managed wrapper already tied to that Java object or makes one, and the
			// null-forgiving mark assumes Java never passes null here.
			global::Com.Solralor.Android.Player.Models.SideloadedTrack __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// This field is not nullable, but it did not have data available to infer its real
		//  nullability attributes (non checked exception type)
#pragma warning disable CS8618
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the Java static CREATOR field on every access; TransferLocalRef hands the
			// returned local reference to the new wrapper, so the caller must not delete it again.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore CS8618

		/// <summary>
		/// Backed directly by the Java instance field gridHeight, with "J" meaning a 64-bit long,
		/// so reads and writes always see the current Java value and nothing is cached on the
		/// managed side.
		/// </summary>
		[global::Android.Runtime.Register ("gridHeight")]
		public long GridHeight {
			get {
				return _members.InstanceFields.GetInt64Value ("gridHeight.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("gridHeight.J", this, value);
			}
		}

		/// <summary>
		/// Same direct long-field access as GridHeight, on the Java field gridWidth.
		/// </summary>
		[global::Android.Runtime.Register ("gridWidth")]
		public long GridWidth {
			get {
				return _members.InstanceFields.GetInt64Value ("gridWidth.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("gridWidth.J", this, value);
			}
		}

		/// <summary>
		/// Direct long-field access to intervalMs; no unit conversion or range check happens here,
		/// so whatever the Java object holds is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("intervalMs")]
		public long IntervalMs {
			get {
				return _members.InstanceFields.GetInt64Value ("intervalMs.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("intervalMs.J", this, value);
			}
		}

		/// <summary>
		/// Getter fetches the String field as a local reference and lets JNIEnv.GetString convert
		/// it and, through TransferLocalRef, release that reference.
		/// </summary>
		[global::Android.Runtime.Register ("kind")]
		public string? Kind {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("kind.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes a Java string local reference, stores it into the field, and
				// deletes the local reference in finally; the field keeps its own reference, so
				// deleting ours does not clear it, and the finally stops a failed SetValue from
				// leaking it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("kind.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same String field pattern as Kind, on the Java field label.
		/// </summary>
		[global::Android.Runtime.Register ("label")]
		public string? Label {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("label.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("label.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same String field pattern as Kind, on the Java field language.
		/// </summary>
		[global::Android.Runtime.Register ("language")]
		public string? Language {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("language.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("language.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same String field pattern as Kind, on the Java field mimeType.
		/// </summary>
		[global::Android.Runtime.Register ("mimeType")]
		public string? MimeType {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mimeType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mimeType.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int field "I"; the constructor's IntDef attribute names the ThumbnailDataTrack constants
		/// meant for this value, but neither accessor checks the value against them.
		/// </summary>
		[global::Android.Runtime.Register ("thumbnailFormat")]
		public int ThumbnailFormat {
			get {
				return _members.InstanceFields.GetInt32Value ("thumbnailFormat.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("thumbnailFormat.I", this, value);
			}
		}

		/// <summary>
		/// Holds the Java enum object, not a .NET enum; comparing two TrackType values by reference
		/// works only if GetObject returns the same wrapper for the same Java constant, so Equals
		/// is the surer test.
		/// </summary>
		[global::Android.Runtime.Register ("trackType")]
		public global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type? TrackType {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type> (_members.InstanceFields.GetObjectValue ("trackType.Lcom/solralor/android/player/models/SideloadedTrack$Type;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a new local reference for the wrapper, which the finally
				// then deletes once SetValue has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("trackType.Lcom/solralor/android/player/models/SideloadedTrack$Type;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same String field pattern as Kind, on the Java field url.
		/// </summary>
		[global::Android.Runtime.Register ("url")]
		public string? Url {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("url.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class reference of the Java SideloadedTrack class, taken from the shared _members
		/// table rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime reach the per-class lookup table; the nested types override it with
		/// their own tables so their name-based lookups resolve against the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this binding stands for; paired with ThresholdType it lets the
		/// member-invocation helpers choose a virtual or a non-virtual Java call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the object's runtime type is exactly this managed type, calls go to Java virtually;
		/// for a managed subclass they are made non-virtually on this class, so a Java-side
		/// override that calls back into managed code cannot loop.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or makes its own.
		/// </summary>
		protected SideloadedTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to writeToParcel, created on first request like
		/// cb_describeContents.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on WriteToParcel; it builds the delegate once
		/// and then returns the cached one.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed bridge for writeToParcel: it unwraps "this", the Parcel and the flag
		/// bits, then calls the virtual WriteToParcel so a managed override can write to the
		/// parcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (nint jnienv, nint native__this, nint native_dest, int native_flags)
		{
			global::Com.Solralor.Android.Player.Models.SideloadedTrack __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel reference belongs to the Java caller, hence DoNotTransfer; dest is forced
			// non-null on the call below, so a null parcel from Java reaches WriteToParcel as
			// null.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Plain cast of the raw int to the flags enum; bits the enum does not name are kept,
			// not rejected.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Rebuilds a track from a Parcel by running the Java (Parcel) constructor; it is
		/// protected, so outside code normally goes through Creator instead.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SideloadedTrack (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is already running this constructor for a Java
			// object that exists, so the body returns instead of creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument buffer on the stack; a null parcel is passed to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) @in == null ? IntPtr.Zero : ((global::Java.Lang.Object) (@in)).Handle);
				// Passing the runtime type means a managed subclass gets an instance of its own
				// Java peer class, not the base SideloadedTrack class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				// SetHandle must come before FinishCreateInstance, so the managed object is
				// already tied to the new Java object when the Java constructor runs and any
				// callbacks it makes find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI calls finish, so its handle
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Full constructor whose ten parameters map in order to the JNI signature: Type, url,
		/// mimeType, three longs (intervalMs, gridWidth, gridHeight), the int thumbnailFormat, then
		/// language, label and kind.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/solralor/android/player/models/SideloadedTrack$Type;Ljava/lang/String;Ljava/lang/String;JJJILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SideloadedTrack (global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type? trackType, string? url, string? mimeType, long intervalMs, long gridWidth, long gridHeight, [global::Android.Runtime.IntDefAttribute (Type="Com.Solralor.Android.Player.Models.ThumbnailDataTrack", Fields=new string[]{"TypeWebvttIndex","TypeJpegTemplate","TypeBif","TypeUnknown"})] int thumbnailFormat, string? language, string? label, string? kind) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, as in the Parcel constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The five string parameters become Java string local references before the call and
			// are deleted in finally whether the call succeeds or throws.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			IntPtr native_language = JNIEnv.NewString (language);
			IntPtr native_label = JNIEnv.NewString (label);
			IntPtr native_kind = JNIEnv.NewString (kind);
			try {
				// Slot order must match the JNI signature exactly; for example swapping gridWidth
				// and gridHeight would compile and still pass both values, just into each other's
				// Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// A null trackType is passed as a null Java reference instead of failing here.
				__args [0] = new JniArgumentValue ((object) trackType == null ? IntPtr.Zero : ((global::Java.Lang.Object) (trackType)).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (native_mimeType);
				__args [3] = new JniArgumentValue (intervalMs);
				__args [4] = new JniArgumentValue (gridWidth);
				__args [5] = new JniArgumentValue (gridHeight);
				__args [6] = new JniArgumentValue (thumbnailFormat);
				__args [7] = new JniArgumentValue (native_language);
				__args [8] = new JniArgumentValue (native_label);
				__args [9] = new JniArgumentValue (native_kind);
				// Starts creation with the runtime type so subclasses get their own Java peer, as
				// in the Parcel constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solralor/android/player/models/SideloadedTrack$Type;Ljava/lang/String;Ljava/lang/String;JJJILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solralor/android/player/models/SideloadedTrack$Type;Ljava/lang/String;Ljava/lang/String;JJJILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Local references are released only after FinishCreateInstance returns, because
				// the Java constructor reads them during that call.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_mimeType);
				JNIEnv.DeleteLocalRef (native_language);
				JNIEnv.DeleteLocalRef (native_label);
				JNIEnv.DeleteLocalRef (native_kind);
				// Keeps the enum wrapper, whose handle went into args[0], alive until the Java
				// constructor has run.
				GC.KeepAlive (trackType);
			}
		}

		/// <summary>
		/// Lookup table for the Java class com/solralor/android/player/models/SideloadedTrack;
		/// every field and method access above resolves through it by "name.signature" strings, so
		/// a renamed Java member fails only when used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/SideloadedTrack", typeof (SideloadedTrack));

		/// <java-name>describeContents</java-name>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Calls Java describeContents through _members, which picks a virtual or non-virtual
			// call from ThresholdType; it takes no arguments, hence the null argument pointer.
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <java-name>writeToParcel</java-name>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Writes this track into dest by calling the Java writeToParcel; the flags enum
			// travels as its int value.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest would be passed to Java as a null reference, even though the
				// parameter is not marked nullable.
				__args [0] = new JniArgumentValue ((object) dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) (dest)).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// Dispatch through _members chooses a virtual or non-virtual call from the runtime
				// type, so a managed override calling this base method does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java call has finished writing.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		///  Builds new instances of <c> com.solralor.android.player.models.SideloadedTrack </c> . 
		/// </summary>
		/// <java-name>com/solralor/android/player/models/SideloadedTrack$Builder</java-name>
		[global::Android.Runtime.Register ("com/solralor/android/player/models/SideloadedTrack$Builder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.solralor.android.player.models.SideloadedTrack.Builder<T>"})]
		public abstract class Builder : global::Java.Lang.Object {

			// Builder wraps a generic Java builder whose T names the concrete builder type; each
			// Java-callable member has a cached delegate, a connector and an n_ bridge, so
			// subclasses can override CreateTrack, Get, MimeType and Url.
			static Delegate? cb_createTrack;
#pragma warning disable 0169
			static Delegate GetCreateTrackHandler ()
			{
				if (cb_createTrack is null)
					cb_createTrack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateTrack);
				return cb_createTrack;
			}

			// Bridge for Java calls to createTrack: the result goes back as a new local reference,
			// which the Java caller then owns.
			static IntPtr n_CreateTrack (nint jnienv, nint native__this)
			{
				global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null track from CreateTrack goes back to Java as a null reference.
				return JNIEnv.ToLocalJniHandle (__this.CreateTrack ());
			}
#pragma warning restore 0169

			static Delegate? cb_get;
#pragma warning disable 0169
			static Delegate GetGetHandler ()
			{
				if (cb_get is null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
				return cb_get;
			}

			// Bridge for Java calls to get; it runs the virtual Get and returns its result to Java
			// as a local reference.
			static IntPtr n_Get (nint jnienv, nint native__this)
			{
				global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Get may itself call Java get, which may call createTrack and so come back
				// through n_CreateTrack into the managed override.
				return JNIEnv.ToLocalJniHandle (__this.Get ());
			}
#pragma warning restore 0169

			static Delegate? cb_mimeType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetMimeType_Ljava_lang_String_Handler ()
			{
				if (cb_mimeType_Ljava_lang_String_ is null)
					cb_mimeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MimeType_Ljava_lang_String_);
				return cb_mimeType_Ljava_lang_String_;
			}

			// Bridge for mimeType(String): the Java string argument is read with DoNotTransfer
			// because the caller keeps its reference.
			static IntPtr n_MimeType_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_mimeType)
			{
				global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
				// The Java signature returns a Builder, but the managed MimeType returns
				// Java.Lang.Object, so whatever object the override returns is handed back
				// unchanged.
				return JNIEnv.ToLocalJniHandle (__this.MimeType (mimeType));
			}
#pragma warning restore 0169

			static Delegate? cb_url_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetUrl_Ljava_lang_String_Handler ()
			{
				if (cb_url_Ljava_lang_String_ is null)
					cb_url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Url_Ljava_lang_String_);
				return cb_url_Ljava_lang_String_;
			}

			// Bridge for url(String), matching the mimeType bridge: the string argument is
			// borrowed, and the returned builder object goes back as a local reference.
			static IntPtr n_Url_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_url)
			{
				global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Url (url));
			}
#pragma warning restore 0169

			// Hides the inherited class_ref so code inside Builder gets the
			// SideloadedTrack$Builder class rather than the outer class.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Builder's own lookup table, which is why its members resolve against
			// SideloadedTrack$Builder even though it is nested in SideloadedTrack.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/SideloadedTrack$Builder", typeof (Builder));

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

			// Wrapping constructor for an existing Java builder; Builder has no constructor that
			// creates a new Java object, so new ones come from SubtitleBuilder, ThumbnailBuilder
			// or a managed subclass.
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Abstract hook; the connector lets a Java caller reach a managed override through
			// n_CreateTrack.
			[global::Android.Runtime.Register ("createTrack", "()Lcom/solralor/android/player/models/SideloadedTrack;", "GetCreateTrackHandler")]
			protected abstract global::Com.Solralor.Android.Player.Models.SideloadedTrack? CreateTrack ();

			/// <summary>
			///  Creates the <c> com.solralor.android.player.models.SideloadedTrack </c> . 
			/// </summary>
			/// <java-name>get</java-name>
			[global::Android.Runtime.Register ("get", "()Lcom/solralor/android/player/models/SideloadedTrack;", "GetGetHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack? Get ()
			{
				// Calls Java get and wraps the returned track; TransferLocalRef gives the result
				// reference to the wrapper, and a null Java result gives null.
				const string __id = "get.()Lcom/solralor/android/player/models/SideloadedTrack;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>mimeType</java-name>
			[global::Android.Runtime.Register ("mimeType", "(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$Builder;", "GetMimeType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object? MimeType (string? mimeType)
			{
				// Sets the MIME type through Java mimeType(String) and returns the builder that
				// Java returns.
				const string __id = "mimeType.(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$Builder;";
				IntPtr native_mimeType = JNIEnv.NewString (mimeType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mimeType);
					// The result is typed Java.Lang.Object because the Java return type is the
					// type parameter T, so callers must convert it to the concrete builder type
					// themselves to keep chaining.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The argument string's local reference is released after the call, even if
					// the Java method throws.
					JNIEnv.DeleteLocalRef (native_mimeType);
				}
			}

			/// <java-name>url</java-name>
			[global::Android.Runtime.Register ("url", "(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$Builder;", "GetUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object? Url (string? url)
			{
				// Same flow as MimeType, for the Java url(String) setter; the returned builder
				// again comes back typed as Java.Lang.Object.
				const string __id = "url.(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$Builder;";
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}
		}

		/// <summary>
		/// Invoker used when a Java builder of an otherwise unbound concrete class has to be
		/// wrapped; it gives the abstract Builder a concrete CreateTrack that just calls Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/models/SideloadedTrack$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : Builder {

			/// <summary>
			/// Public wrapping constructor the runtime uses to build this invoker around a Java
			/// reference.
			/// </summary>
			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Registered under the Builder Java class name, so lookups resolve against
			/// SideloadedTrack$Builder while ThresholdType reports BuilderInvoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/SideloadedTrack$Builder", typeof (BuilderInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::Android.Runtime.Register ("createTrack", "()Lcom/solralor/android/player/models/SideloadedTrack;", "GetCreateTrackHandler")]
			protected override unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack? CreateTrack ()
			{
				// Calls the Java createTrack through an abstract-method invocation, so the Java
				// object's own implementation runs; a null result gives null.
				const string __id = "createTrack.()Lcom/solralor/android/player/models/SideloadedTrack;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Concrete builder for subtitle tracks: the public constructor creates a new Java builder,
		/// and Kind, Label and Language each set one value and return the builder wrapper for
		/// chaining.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/models/SideloadedTrack$SubtitleBuilder", DoNotGenerateAcw=true)]
		public sealed class SubtitleBuilder : global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/SideloadedTrack$SubtitleBuilder", typeof (SubtitleBuilder));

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
			/// Wraps an existing Java SubtitleBuilder without creating a new one; internal, so
			/// outside code uses the no-argument constructor.
			/// </summary>
			internal SubtitleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.SubtitleBuilder']/constructor[@name='SideloadedTrack.SubtitleBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe SubtitleBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already attached; otherwise it runs the Java
				// no-argument constructor with the same start, set-handle, finish order as
				// SideloadedTrack's constructors.
				if (Handle != IntPtr.Zero)
					return;

				// No arguments, so both create calls take a null argument pointer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.SubtitleBuilder']/method[@name='createTrack' and count(parameter)=0]"
			[global::Android.Runtime.Register ("createTrack", "()Lcom/solralor/android/player/models/SideloadedTrack;", "")]
			protected override unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack CreateTrack ()
			{
				// Calls Java createTrack directly; the empty connector in the Register attribute
				// means Java cannot reach a managed override of this method, and the class is
				// sealed anyway.
				const string __id = "createTrack.()Lcom/solralor/android/player/models/SideloadedTrack;";
				// The null-forgiving mark treats the Java result as never null; if Java did return
				// null, callers would get null despite the non-nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.SubtitleBuilder']/method[@name='kind' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("kind", "(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$SubtitleBuilder;", "")]
			public unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.SubtitleBuilder Kind (string? kind)
			{
				// Sets the kind string on the Java builder and wraps the builder Java returns, so
				// calls can be chained, for example new SubtitleBuilder().Kind(k).Label(l).
				const string __id = "kind.(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$SubtitleBuilder;";
				IntPtr native_kind = JNIEnv.NewString (kind);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_kind);
					// The result is a fresh local reference handed to GetObject, which yields the
					// wrapper for that Java builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.SubtitleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_kind);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.SubtitleBuilder']/method[@name='label' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("label", "(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$SubtitleBuilder;", "")]
			public unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.SubtitleBuilder Label (string? label)
			{
				// Same flow as Kind, for the label value; the local reference for the argument
				// string is deleted in finally.
				const string __id = "label.(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$SubtitleBuilder;";
				IntPtr native_label = JNIEnv.NewString (label);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_label);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.SubtitleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_label);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.SubtitleBuilder']/method[@name='language' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("language", "(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$SubtitleBuilder;", "")]
			public unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.SubtitleBuilder Language (string? language)
			{
				// Same flow as Kind, for the language value.
				const string __id = "language.(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$SubtitleBuilder;";
				IntPtr native_language = JNIEnv.NewString (language);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_language);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.SubtitleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_language);
				}
			}

		}

		/// <summary>
		/// Concrete builder for thumbnail tracks: the public constructor creates a new Java
		/// builder, and the grid size, interval and thumbnail type setters each return the builder
		/// wrapper for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder", DoNotGenerateAcw=true)]
		public sealed class ThumbnailBuilder : global::Com.Solralor.Android.Player.Models.SideloadedTrack.Builder {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder", typeof (ThumbnailBuilder));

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
			/// Wraps an existing Java ThumbnailBuilder; internal, like SubtitleBuilder's wrapping
			/// constructor.
			/// </summary>
			internal ThumbnailBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.ThumbnailBuilder']/constructor[@name='SideloadedTrack.ThumbnailBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ThumbnailBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer exists, then runs the Java no-argument
				// constructor in start, set-handle, finish order.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.ThumbnailBuilder']/method[@name='createTrack' and count(parameter)=0]"
			[global::Android.Runtime.Register ("createTrack", "()Lcom/solralor/android/player/models/SideloadedTrack;", "")]
			protected override unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack CreateTrack ()
			{
				// Calls Java createTrack directly; as in SubtitleBuilder, the empty connector
				// leaves no route from Java to a managed override, and the null-forgiving mark
				// assumes a non-null track.
				const string __id = "createTrack.()Lcom/solralor/android/player/models/SideloadedTrack;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.ThumbnailBuilder']/method[@name='gridHeight' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("gridHeight", "(J)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;", "")]
			public unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder GridHeight (long gridHeight)
			{
				// Passes the long straight to Java gridHeight(long) with no checks, so zero or
				// negative values reach the Java builder unchanged.
				const string __id = "gridHeight.(J)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gridHeight);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned Java builder; chaining depends on Java returning a builder,
				// since a null result would come back typed as non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.ThumbnailBuilder']/method[@name='gridWidth' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("gridWidth", "(J)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;", "")]
			public unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder GridWidth (long gridWidth)
			{
				// Same direct long argument and chaining as GridHeight, for gridWidth.
				const string __id = "gridWidth.(J)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gridWidth);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.ThumbnailBuilder']/method[@name='intervalMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("intervalMs", "(J)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;", "")]
			public unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder IntervalMs (long intervalMs)
			{
				// Same direct long argument and chaining, for intervalMs; no unit conversion takes
				// place.
				const string __id = "intervalMs.(J)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intervalMs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.ThumbnailBuilder']/method[@name='thumbnailType' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("thumbnailType", "(I)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;", "")]
			public unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder ThumbnailType (int thumbnailType)
			{
				// Passes the raw int to Java thumbnailType(int); unlike the track constructor's
				// thumbnailFormat parameter, it carries no IntDef attribute listing the allowed
				// constants.
				const string __id = "thumbnailType.(I)Lcom/solralor/android/player/models/SideloadedTrack$ThumbnailBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (thumbnailType);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.ThumbnailBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}

		/// <summary>
		/// Wraps the Java enum SideloadedTrack$Type: its constants are read from Java static
		/// fields, and ValueOf and Values call the Java enum's static methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/models/SideloadedTrack$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			// This field is not nullable, but it did not have data available to infer its real
			//  nullability attributes (non checked exception type)
#pragma warning disable CS8618
			[global::Android.Runtime.Register ("SUBTITLE")]
			public static global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type Subtitle {
				get {
					// Reads the Java static field SUBTITLE on every access; the null-forgiving
					// mark assumes the enum constant is always present.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type> (_members.StaticFields.GetObjectValue ("SUBTITLE.Lcom/solralor/android/player/models/SideloadedTrack$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore CS8618

			// This field is not nullable, but it did not have data available to infer its real
			//  nullability attributes (non checked exception type)
#pragma warning disable CS8618
			[global::Android.Runtime.Register ("THUMBNAIL")]
			public static global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type Thumbnail {
				get {
					// Reads the Java static field THUMBNAIL on every access, in the same way as
					// Subtitle.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type> (_members.StaticFields.GetObjectValue ("THUMBNAIL.Lcom/solralor/android/player/models/SideloadedTrack$Type;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore CS8618

			/// <summary>
			/// Hides the outer class_ref so code inside Type gets the SideloadedTrack$Type class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lookup table for the Java enum class, used by the static field reads and static
			/// method calls in this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/SideloadedTrack$Type", typeof (Type));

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
			/// Wraps an existing Java enum constant; internal because constants come only from
			/// Java, through the properties, ValueOf or Values.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$Type;", "")]
			public static unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type ValueOf (string? name)
			{
				// Calls the Java static valueOf(String), which for a Java enum matches the exact
				// constant name; a name that matches none, or a null name, makes the Java call
				// throw instead of returning null.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/solralor/android/player/models/SideloadedTrack$Type;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static invocation, so no instance is passed; the argument's local reference
					// is deleted in finally after the call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='SideloadedTrack.Type']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/solralor/android/player/models/SideloadedTrack$Type;", "")]
			public static unsafe global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type [] Values ()
			{
				// Calls the Java static values() and converts the returned Java array into a
				// managed array of wrappers; TransferLocalRef lets the conversion release the
				// array reference.
				const string __id = "values.()[Lcom/solralor/android/player/models/SideloadedTrack$Type;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each Java call to values() returns a new array, so changing the managed array
				// does not affect later calls.
				return (global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solralor.Android.Player.Models.SideloadedTrack.Type))!;
			}

		}
	}
}
