/*
 * Exposes a Java network timeout configuration object and its nested builder to .NET by forwarding
 * every member across JNI. Properties read and write the Java object's fields directly, and
 * methods call the matching Java methods. Each of the two classes does this through its own static
 * _members lookup table. A Java object comes into being either when a constructor creates the Java
 * instance and binds it to the managed wrapper, or when the runtime wraps a handle that already
 * exists. Builder setters each call Java and return a Builder so calls can chain, and Get returns
 * the finished NetworkConfiguration. For each overridable method, a static handler gives Java a
 * delegate whose n_ method finds the managed instance and calls its virtual method, so .NET
 * subclasses can answer calls made from Java.
 */
namespace Com.Solralor.Android.Network;

using global::System;
using global::Java.Interop;
using global::Java.Lang;
using global::Android.Runtime;
using global::Android.OS;

/// <summary>
/// Register binds this class to the Java class com/solralor/android/network/NetworkConfiguration.
/// DoNotGenerateAcw tells the Android build not to emit a Java class for it, since that Java class
/// already exists. IParcelable lets instances go into an Android Parcel: they are written through
/// WriteToParcel and read back through Creator.
/// </summary>
[global::Android.Runtime.Register("com/solralor/android/network/NetworkConfiguration", DoNotGenerateAcw = true)]
public class NetworkConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable {
	/// <summary>
	/// Register on each constant records the Java static field it mirrors. These are C# const
	/// values, so every calling assembly copies the number into its own code at build time. Editing
	/// a value here therefore changes neither the Java field nor callers that are already built.
	/// </summary>
	[global::Android.Runtime.Register("DEFAULT_CALL_TIMEOUT_MILLIS")]
	public const int DefaultCallTimeoutMillis = -1;

	/// <summary>
	/// Default connection timeouts for  all <see cref="Android.Network.Request.DataTypeOther"/>,<see cref="Android.Network.Request.DataTypeSegment"/>, <see cref="Android.Network.Request.DataTypeDrmLicense"/> and <see cref="Android.Network.Request.DataTypeManifest"/> types, 8 seconds.
	/// </summary>
	[global::Android.Runtime.Register("DEFAULT_CONNECT_TIMEOUT_MILLIS")]
	public const int DefaultConnectTimeoutMillis = 8000;

	/// <summary>
	/// This constant and the two DRM constants after it carry the same value as
	/// DefaultCallTimeoutMillis. Nothing in this class reads any of the constants, so they only
	/// inform callers.
	/// </summary>
	[global::Android.Runtime.Register("DEFAULT_DRM_ACQUISITION_TIMEOUT_MILLIS")]
	public const int DefaultDrmAcquisitionTimeoutMillis = -1;

	[global::Android.Runtime.Register("DEFAULT_DRM_CONNECT_TIMEOUT_MILLIS")]
	public const int DefaultDrmConnectTimeoutMillis = -1;

	[global::Android.Runtime.Register("DEFAULT_DRM_READ_TIMEOUT_MILLIS")]
	public const int DefaultDrmReadTimeoutMillis = -1;

	/// <summary>
	/// Default read timeouts for all <see cref="Android.Network.Request.DataTypeOther"/>,<see cref="Android.Network.Request.DataTypeSegment"/>, <see cref="Android.Network.Request.DataTypeDrmLicense"/> and <see cref="Android.Network.Request.DataTypeManifest"/> types, 8 seconds.
	/// </summary>
	[global::Android.Runtime.Register("DEFAULT_READ_TIMEOUT_MILLIS")]
	public const int DefaultReadTimeoutMillis = 8000;

	/// <summary>
	/// Default connection timeout for <see cref="Android.Network.Request.DataTypeThumbnail"/> is 8 seconds.
	/// </summary>
	[global::Android.Runtime.Register("DEFAULT_THUMBNAIL_CONNECT_TIMEOUT_MILLIS")]
	public const int DefaultThumbnailConnectTimeoutMillis = 8000;

	/// <summary>
	/// Default read timeout for <see cref="Android.Network.Request.DataTypeThumbnail"/> is 8 seconds.
	/// </summary>
	[global::Android.Runtime.Register("DEFAULT_THUMBNAIL_READ_TIMEOUT_MILLIS")]
	public const int DefaultThumbnailReadTimeoutMillis = 8000;

	/// <java-name>
	/// CREATOR
	/// </java-name>
	[global::Android.Runtime.Register ("CREATOR")]
	public static global::Android.OS.IParcelableCreator? Creator {
		// Looks up the Java static CREATOR field on every read; nothing is cached on the managed
		// side.
		get {
			// The field id is the Java name joined to its JNI type, the Parcelable.Creator
			// interface. GetObjectValue returns a local reference, and TransferLocalRef gives it
			// to the wrapper lookup, which takes it over. No reference is left to delete here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Each int property from here on maps to one Java instance field of the same name. Get and set
	/// both cross JNI on every access, so a value written by Java code shows on the next read, and
	/// the managed wrapper keeps no copy.
	/// </summary>
	[global::Android.Runtime.Register ("dashCallbackConnectionTimeoutMs")]
	public int DashCallbackConnectionTimeoutMs {
		get {
			const string __id = "dashCallbackConnectionTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "dashCallbackConnectionTimeoutMs.I";
			
			try {
				
				// The value goes to Java unchanged. No range check happens here, so zero,
				// negatives and int.MaxValue all reach the field as given.
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Follows the same field scheme as DashCallbackConnectionTimeoutMs, for the matching read
	/// timeout field.
	/// </summary>
	[global::Android.Runtime.Register ("dashCallbackReadTimeoutMs")]
	public int DashCallbackReadTimeoutMs {
		get {
			const string __id = "dashCallbackReadTimeoutMs.I";
			
			// The read passes this instance, so each configuration object returns its own field
			// value.
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "dashCallbackReadTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Unlike the DEFAULT_* constants above, this Java static field is bound as a read-write static
	/// property. Reads always fetch its current value from Java rather than a number copied at
	/// build time.
	/// </summary>
	[global::Android.Runtime.Register ("DEFAULT_DRAIN_CONNECTION_TIMEOUT_MS")]
	public static int DefaultDrainConnectionTimeoutMs {
		get {
			const string __id = "DEFAULT_DRAIN_CONNECTION_TIMEOUT_MS.I";
			
			// Static fields belong to the class, so only the id is passed, with no instance.
			var __v = _members.StaticFields.GetInt32Value (__id);
			return __v;
		}
		set {
			const string __id = "DEFAULT_DRAIN_CONNECTION_TIMEOUT_MS.I";
			
			try {
				
				// Writing sets the Java class's static field. Afterwards every reader of that
				// field in the process sees the new value, not just one configuration.
				_members.StaticFields.SetValue (__id, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Per-instance drain connection timeout, read and written through the same field scheme. It is
	/// separate from the static default above, and nothing in this class copies one into the other.
	/// </summary>
	[global::Android.Runtime.Register ("drainConnectionTimeoutMs")]
	public int DrainConnectionTimeoutMs {
		get {
			const string __id = "drainConnectionTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "drainConnectionTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// DRM acquisition timeout field, read and written straight through JNI like the other int
	/// fields.
	/// </summary>
	[global::Android.Runtime.Register ("drmAcquisitionTimeoutMs")]
	public int DrmAcquisitionTimeoutMs {
		get {
			const string __id = "drmAcquisitionTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "drmAcquisitionTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// DRM connect timeout field. It pairs with DrmReadTimeoutMs below, and the Builder has setters
	/// for both.
	/// </summary>
	[global::Android.Runtime.Register ("drmConnectionTimeoutMs")]
	public int DrmConnectionTimeoutMs {
		get {
			const string __id = "drmConnectionTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "drmConnectionTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("drmReadTimeoutMs")]
	public int DrmReadTimeoutMs {
		get {
			const string __id = "drmReadTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "drmReadTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// This is an object-typed field. Unlike with the int fields, the setter must manage a JNI
	/// reference for the value it stores.
	/// </summary>
	[global::Android.Runtime.Register ("drmRetryConfiguration")]
	public RetryConfiguration? DrmRetryConfiguration {
		get {
			// The id ends in the JNI signature of RetryConfiguration, so the Java field must be
			// declared with that class type.
			const string __id = "drmRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
			// GetObject. GetObject returns the managed wrapper already bound to that Java object,
			// or makes one. A null field gives a zero handle, for which GetObject returns null,
			// matching the nullable property type.
			return global::Java.Lang.Object.GetObject<RetryConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "drmRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			// ToLocalJniHandle makes a fresh local reference to the value's Java object. For null
			// it gives IntPtr.Zero, which stores null in the Java field.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Wrapping the raw pointer in JniObjectReference selects the SetValue overload for
				// object fields.
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// The local reference is deleted in finally, so it is freed even when the set
				// throws. The Java field keeps its own reference to the object, so deleting this
				// one does not clear the field. Without this call, local references would pile up
				// when setters run repeatedly on a thread that does not return to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// IPTV read timeout field, using the same int field scheme.
	/// </summary>
	[global::Android.Runtime.Register ("iptvReadTimeoutMs")]
	public int IptvReadTimeoutMs {
		get {
			const string __id = "iptvReadTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "iptvReadTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Manifest connect timeout field. With ManifestReadTimeoutMs and ManifestRetryConfiguration it
	/// forms the manifest group, which the Builder mirrors with setters.
	/// </summary>
	[global::Android.Runtime.Register ("manifestConnectionTimeoutMs")]
	public int ManifestConnectionTimeoutMs {
		get {
			const string __id = "manifestConnectionTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "manifestConnectionTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("manifestReadTimeoutMs")]
	public int ManifestReadTimeoutMs {
		get {
			const string __id = "manifestReadTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "manifestReadTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Retry configuration for manifest requests, handled like DrmRetryConfiguration: the getter
	/// takes over a local reference, and the setter creates one and then deletes it.
	/// </summary>
	[global::Android.Runtime.Register ("manifestRetryConfiguration")]
	public RetryConfiguration? ManifestRetryConfiguration {
		get {
			const string __id = "manifestRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// If a wrapper of a RetryConfiguration subclass is already bound to that Java object,
			// the getter returns that subclass instance.
			return global::Java.Lang.Object.GetObject<RetryConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "manifestRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Provisioning retry configuration field, with the same reference handling as the other
	/// RetryConfiguration properties.
	/// </summary>
	[global::Android.Runtime.Register ("provisioningRetryConfiguration")]
	public RetryConfiguration? ProvisioningRetryConfiguration {
		get {
			const string __id = "provisioningRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<RetryConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "provisioningRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Uses the same create-then-delete pairing as the DRM setter; each
				// ToLocalJniHandle call must stay matched with exactly one DeleteLocalRef.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Segment call timeout field. The Builder sets it through SegmentsCallTimeoutMs, while
	/// NetworkConfiguration.CallTimeoutMs asks Java for a value by request type.
	/// </summary>
	[global::Android.Runtime.Register ("segmentsCallTimeoutMs")]
	public int SegmentsCallTimeoutMs {
		get {
			const string __id = "segmentsCallTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "segmentsCallTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("segmentsConnectionTimeoutMs")]
	public int SegmentsConnectionTimeoutMs {
		get {
			const string __id = "segmentsConnectionTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "segmentsConnectionTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("segmentsReadTimeoutMs")]
	public int SegmentsReadTimeoutMs {
		get {
			const string __id = "segmentsReadTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "segmentsReadTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Segment retry configuration, read and written with the same reference handling as the other
	/// retry fields.
	/// </summary>
	[global::Android.Runtime.Register ("segmentsRetryConfiguration")]
	public RetryConfiguration? SegmentsRetryConfiguration {
		get {
			const string __id = "segmentsRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<RetryConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "segmentsRetryConfiguration.Lcom/solralor/android/network/RetryConfiguration;";
			
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Thumbnail connect timeout field. DefaultThumbnailConnectTimeoutMillis above documents the
	/// default, but no code in this class applies it.
	/// </summary>
	[global::Android.Runtime.Register ("thumbnailConnectionTimeoutMs")]
	public int ThumbnailConnectionTimeoutMs {
		get {
			const string __id = "thumbnailConnectionTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "thumbnailConnectionTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Thumbnail read timeout field, paired with the connect timeout above.
	/// </summary>
	[global::Android.Runtime.Register ("thumbnailReadTimeoutMs")]
	public int ThumbnailReadTimeoutMs {
		get {
			const string __id = "thumbnailReadTimeoutMs.I";
			
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}
		set {
			const string __id = "thumbnailReadTimeoutMs.I";
			
			try {
				
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// JNI handle of the Java class, looked up through _members. The new modifier hides the base
	/// class's class_ref, so code that names it inside this type gets this Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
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
	/// The runtime uses this constructor to wrap a Java object that already exists. transfer says
	/// whether the wrapper takes over the given reference or makes its own, so a caller must not
	/// delete a reference it transferred.
	/// </summary>
	protected NetworkConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Passing IntPtr.Zero to the base constructor leaves the wrapper unbound until a Java object
	/// is made below.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NetworkConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already bound to this wrapper, as when Java
		// created the object first and the runtime is now building its managed peer. Going on
		// would create a second Java object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// The runtime type is passed so that a managed subclass gets an instance of its own Java
		// class rather than of NetworkConfiguration.
		var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// The handle is bound before FinishCreateInstance runs the constructor step. That way the
		// Java object already maps to this wrapper, and any call Java makes back into managed code
		// during construction reaches this instance. TransferLocalRef lets the wrapper take over
		// the local reference.
		SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Holds the delegate given to Java for callTimeoutMs. It lives in a static field so the
	/// delegate is not collected while Java still holds the native function pointer made from it.
	/// </summary>
	static Delegate? cb_callTimeoutMs_I;
#pragma warning disable 0169
	/// <summary>
	/// This handler is reached only by name, through the third argument of the Register attribute
	/// on CallTimeoutMs. The runtime calls it when it binds native methods for a Java class that
	/// backs a managed subclass. The delegate is built on first request and reused after that.
	/// </summary>
	static Delegate GetCallTimeoutMs_IHandler ()
	{
		if (cb_callTimeoutMs_I == null)
			cb_callTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_CallTimeoutMs_I);
		return cb_callTimeoutMs_I;
	}

	/// <summary>
	/// Java calls this when the Java class of a managed subclass runs callTimeoutMs. It finds the
	/// managed peer for native__this with DoNotTransfer, since that reference belongs to the Java
	/// frame. It then calls the virtual CallTimeoutMs, so an override runs, and returns the
	/// resulting int to Java.
	/// </summary>
	static int n_CallTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int requestType)
	{
		// The `!` relies on a managed peer existing for any object whose Java call lands here.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __rm = __this.CallTimeoutMs (requestType);
		return __rm;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("callTimeoutMs", "(I)I", "GetCallTimeoutMs_IHandler")]
	public virtual unsafe int CallTimeoutMs ([global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Network.Request", Fields = new string [] {"DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail"})] int requestType)
	{
		const string __id = "callTimeoutMs.(I)I";
		
		// The single argument slot is stack-allocated, so the call makes no heap allocation. The
		// slot lives only for this call, so the pointer must not outlive the method.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (requestType);
		// InvokeVirtualInt32Method makes a normal virtual Java call when this object's type is
		// exactly NetworkConfiguration. For a managed subclass it makes a non-virtual call to this
		// class's Java method, so a subclass override that calls base does not loop back into
		// itself through Java. requestType is passed with no check against the IntDef list.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	/// <summary>
	/// Callback cache and handler for connectionTimeoutMs, built and used the same way as the
	/// callTimeoutMs pair above.
	/// </summary>
	static Delegate? cb_connectionTimeoutMs_I;
#pragma warning disable 0169
	static Delegate GetConnectionTimeoutMs_IHandler ()
	{
		if (cb_connectionTimeoutMs_I == null)
			cb_connectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ConnectionTimeoutMs_I);
		return cb_connectionTimeoutMs_I;
	}

	/// <summary>
	/// Follows the same entry pattern as n_CallTimeoutMs_I: find the peer without taking ownership,
	/// call the virtual method, and return its int.
	/// </summary>
	static int n_ConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int requestType)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __rm = __this.ConnectionTimeoutMs (requestType);
		return __rm;
	}
#pragma warning restore 0169

	/// <summary>
	/// Asks Java for the connect timeout that applies to requestType. Java decides which field or
	/// default answers; this wrapper only forwards the int in both directions.
	/// </summary>
	[global::Android.Runtime.Register ("connectionTimeoutMs", "(I)I", "GetConnectionTimeoutMs_IHandler")]
	public virtual unsafe int ConnectionTimeoutMs ([global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Network.Request", Fields = new string [] {"DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail"})] int requestType)
	{
		const string __id = "connectionTimeoutMs.(I)I";
		
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (requestType);
		// Uses the same virtual or non-virtual dispatch as CallTimeoutMs.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	/// <summary>
	/// Delegate cache for describeContents. _JniMarshal_PP_I is the shape for env and this in and
	/// an int out, with no other arguments.
	/// </summary>
	static Delegate? cb_describeContents;
#pragma warning disable 0169
	static Delegate GetDescribeContentsHandler ()
	{
		if (cb_describeContents == null)
			cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
		return cb_describeContents;
	}

	/// <summary>
	/// Forwards a Java describeContents call to the managed method, which a subclass may override.
	/// </summary>
	static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __rm = __this.DescribeContents ();
		return __rm;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
	public virtual unsafe int DescribeContents ()
	{
		const string __id = "describeContents.()I";
		
		// Because the method takes no arguments, null is passed as the argument array.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// Callback cache for readTimeoutMs, following the same scheme as the two timeout lookups
	/// above.
	/// </summary>
	static Delegate? cb_readTimeoutMs_I;
#pragma warning disable 0169
	static Delegate GetReadTimeoutMs_IHandler ()
	{
		if (cb_readTimeoutMs_I == null)
			cb_readTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ReadTimeoutMs_I);
		return cb_readTimeoutMs_I;
	}

	static int n_ReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int requestType)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __rm = __this.ReadTimeoutMs (requestType);
		return __rm;
	}
#pragma warning restore 0169

	/// <summary>
	/// Read timeout counterpart of ConnectionTimeoutMs, taking the same requestType values.
	/// </summary>
	[global::Android.Runtime.Register ("readTimeoutMs", "(I)I", "GetReadTimeoutMs_IHandler")]
	public virtual unsafe int ReadTimeoutMs ([global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Network.Request", Fields = new string [] {"DataTypeManifest", "DataTypeOther", "DataTypeSegment", "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeDashCallback", "DataTypeDatagram", "DataTypeThumbnail"})] int requestType)
	{
		const string __id = "readTimeoutMs.(I)I";
		
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (requestType);
		// Non-virtual dispatch for subclasses applies here too, so an override of ReadTimeoutMs
		// that calls base reaches the Java implementation.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	/// <summary>
	/// Callback cache for writeToParcel. _JniMarshal_PPLI_V takes env, this, an object reference
	/// and an int, and returns nothing.
	/// </summary>
	static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
	static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
	{
		if (cb_writeToParcel_Landroid_os_Parcel_I == null)
			cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
		return cb_writeToParcel_Landroid_os_Parcel_I;
	}

	/// <summary>
	/// Java passes the parcel as a raw reference and the flags as a plain int.
	/// </summary>
	static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer is used because the parcel reference belongs to the calling Java frame and
		// is released when this method returns. The wrapper must make its own reference if it
		// keeps one.
		var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
		// The cast keeps every bit, so flag values with no named enum member still reach
		// WriteToParcel unchanged.
		var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
		__this.WriteToParcel (dest, flags);
	}
#pragma warning restore 0169

	/// <summary>
	/// Parcelable write. The signature (Landroid/os/Parcel;I)V takes a parcel and an int and
	/// returns nothing.
	/// </summary>
	[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
	public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
	{
		const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null dest is sent to Java as a null reference rather than being rejected here.
			__args [0] = new JniArgumentValue ((global::System.Object?) dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// KeepAlive keeps dest reachable until Java returns. Without it, the parcel wrapper
			// could be finalized and its handle released while the call still uses the raw handle
			// in __args.
			GC.KeepAlive (dest);
		}
	}

	/// <summary>
	/// Per-class table of JNI lookups keyed by the Java class name. Every property, constructor and
	/// method of NetworkConfiguration goes through it, so the name must match the Register
	/// attribute on the class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/network/NetworkConfiguration", typeof (NetworkConfiguration));

	/// <summary>
	/// Java nested classes carry a $ in their JNI name, so this binds to
	/// NetworkConfiguration$Builder. Each setter sets one value on the Java builder and returns a
	/// Builder, so calls chain until Get produces the configuration.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/network/NetworkConfiguration$Builder", DoNotGenerateAcw=true)]
	public class Builder : global::Java.Lang.Object {
		/// <summary>
		/// This member and the three overrides after it read Builder's own _members, declared at
		/// the end of the class. That table hides the outer class's table of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java builder, for example one returned by a chained setter when no
		/// managed wrapper for it exists yet.
		/// </summary>
		protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java builder, as in the
			// NetworkConfiguration constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java builder before the constructor step finishes, in the same order
			// as NetworkConfiguration's constructor and for the same reason.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Starts a builder from an existing configuration; the signature selects the Java
		/// constructor that takes a NetworkConfiguration.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/solralor/android/network/NetworkConfiguration;)V", "")]
		public unsafe Builder (global::Com.Solralor.Android.Network.NetworkConfiguration? copy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null copy becomes a null Java argument; the Java constructor decides whether
				// that is accepted.
				__args [0] = new JniArgumentValue ((global::System.Object?) copy == null ? IntPtr.Zero : ((global::Java.Lang.Object) copy).Handle);
				const string __id = "(Lcom/solralor/android/network/NetworkConfiguration;)V";
				// The same __args go to both StartCreateInstance and FinishCreateInstance. For a
				// managed subclass the Java constructor runs in the finishing step, and it needs
				// the argument too.
				var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps copy reachable until both steps finish, so its Java handle stays
				// valid while __args refers to it.
				GC.KeepAlive (copy);
			}
		}

		/// <summary>
		/// Builder's callback caches are separate statics that hide the outer class's fields of the
		/// same names. This one serves connectionTimeoutMs with an int in and a Builder out, not
		/// the lookup by request type.
		/// </summary>
		static Delegate? cb_connectionTimeoutMs_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_L takes env, this and an int, and returns an object reference. Every int
		/// setter below uses this shape.
		/// </summary>
		static Delegate GetConnectionTimeoutMs_IHandler ()
		{
			if (cb_connectionTimeoutMs_I == null)
				cb_connectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ConnectionTimeoutMs_I);
			return cb_connectionTimeoutMs_I;
		}

		/// <summary>
		/// Calls the managed ConnectionTimeoutMs, which may be overridden. Its result goes to Java
		/// as a new local reference, which Java owns once this method returns.
		/// </summary>
		static IntPtr n_ConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConnectionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes an int and returns a Builder, which lets setters chain. It takes a
		/// single value, unlike NetworkConfiguration.ConnectionTimeoutMs, which takes a request
		/// type and returns a timeout.
		/// </summary>
		[global::Android.Runtime.Register ("connectionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetConnectionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ConnectionTimeoutMs (int value)
		{
			const string __id = "connectionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// InvokeVirtualObjectMethod returns a local reference to whatever builder Java hands
			// back.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject returns the wrapper already bound to that Java object when there is one,
			// so if Java returns the same builder the caller gets this instance back. Otherwise a
			// new wrapper is made. TransferLocalRef lets it take over the local reference, and `!`
			// asserts a non-null result.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the DASH callback connect timeout setter.
		/// </summary>
		static Delegate? cb_dashCallbackConnectionTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetDashCallbackConnectionTimeoutMs_IHandler ()
		{
			if (cb_dashCallbackConnectionTimeoutMs_I == null)
				cb_dashCallbackConnectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DashCallbackConnectionTimeoutMs_I);
			return cb_dashCallbackConnectionTimeoutMs_I;
		}

		/// <summary>
		/// Java entry for the setter. It forwards the int to the managed method and returns the
		/// resulting Builder as a new local reference.
		/// </summary>
		static IntPtr n_DashCallbackConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DashCallbackConnectionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the builder's DASH callback connect timeout; the value crosses to Java without any
		/// check.
		/// </summary>
		[global::Android.Runtime.Register ("dashCallbackConnectionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetDashCallbackConnectionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder DashCallbackConnectionTimeoutMs (int value)
		{
			const string __id = "dashCallbackConnectionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the DASH callback read timeout setter.
		/// </summary>
		static Delegate? cb_dashCallbackReadTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetDashCallbackReadTimeoutMs_IHandler ()
		{
			if (cb_dashCallbackReadTimeoutMs_I == null)
				cb_dashCallbackReadTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DashCallbackReadTimeoutMs_I);
			return cb_dashCallbackReadTimeoutMs_I;
		}

		static IntPtr n_DashCallbackReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DashCallbackReadTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the DASH callback read timeout, the builder side of the DashCallbackReadTimeoutMs
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("dashCallbackReadTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetDashCallbackReadTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder DashCallbackReadTimeoutMs (int value)
		{
			const string __id = "dashCallbackReadTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the drain connection timeout setter.
		/// </summary>
		static Delegate? cb_drainConnectionTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetDrainConnectionTimeoutMs_IHandler ()
		{
			if (cb_drainConnectionTimeoutMs_I == null)
				cb_drainConnectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DrainConnectionTimeoutMs_I);
			return cb_drainConnectionTimeoutMs_I;
		}

		static IntPtr n_DrainConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DrainConnectionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the drain timeout to the Java builder. Like every setter here, it returns the
		/// builder Java hands back rather than assuming it is this one.
		/// </summary>
		[global::Android.Runtime.Register ("drainConnectionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetDrainConnectionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder DrainConnectionTimeoutMs (int value)
		{
			const string __id = "drainConnectionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the DRM acquisition timeout setter.
		/// </summary>
		static Delegate? cb_drmAcquisitionTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetDrmAcquisitionTimeoutMs_IHandler ()
		{
			if (cb_drmAcquisitionTimeoutMs_I == null)
				cb_drmAcquisitionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DrmAcquisitionTimeoutMs_I);
			return cb_drmAcquisitionTimeoutMs_I;
		}

		static IntPtr n_DrmAcquisitionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DrmAcquisitionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the DRM acquisition timeout. The stack slot holding value is valid only during the
		/// call, which is all InvokeVirtualObjectMethod needs.
		/// </summary>
		[global::Android.Runtime.Register ("drmAcquisitionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetDrmAcquisitionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder DrmAcquisitionTimeoutMs (int value)
		{
			const string __id = "drmAcquisitionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the DRM connect timeout setter.
		/// </summary>
		static Delegate? cb_drmConnectionTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetDrmConnectionTimeoutMs_IHandler ()
		{
			if (cb_drmConnectionTimeoutMs_I == null)
				cb_drmConnectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DrmConnectionTimeoutMs_I);
			return cb_drmConnectionTimeoutMs_I;
		}

		static IntPtr n_DrmConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DrmConnectionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the DRM connect timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("drmConnectionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetDrmConnectionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder DrmConnectionTimeoutMs (int value)
		{
			const string __id = "drmConnectionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the DRM read timeout setter.
		/// </summary>
		static Delegate? cb_drmReadTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetDrmReadTimeoutMs_IHandler ()
		{
			if (cb_drmReadTimeoutMs_I == null)
				cb_drmReadTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DrmReadTimeoutMs_I);
			return cb_drmReadTimeoutMs_I;
		}

		static IntPtr n_DrmReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DrmReadTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the DRM read timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("drmReadTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetDrmReadTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder DrmReadTimeoutMs (int value)
		{
			const string __id = "drmReadTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the DRM retry setter. _JniMarshal_PPL_L takes an object reference
		/// where the int setters take an int.
		/// </summary>
		static Delegate? cb_drmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
#pragma warning disable 0169
		static Delegate GetDrmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler ()
		{
			if (cb_drmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ == null)
				cb_drmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DrmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_);
			return cb_drmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
		}

		/// <summary>
		/// Java entry for drmRetryConfiguration; it wraps the argument and forwards it to the
		/// managed method.
		/// </summary>
		static IntPtr n_DrmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No `!` is applied here, so a null Java argument stays null and is passed on to the
			// setter, which accepts a nullable value.
			var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DrmRetryConfiguration (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes a RetryConfiguration and returns a Builder.
		/// </summary>
		[global::Android.Runtime.Register ("drmRetryConfiguration", "(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetDrmRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder DrmRetryConfiguration (global::Com.Solralor.Android.Network.RetryConfiguration? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((global::System.Object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "drmRetryConfiguration.(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive keeps value's wrapper, and so its handle, alive until Java returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for get, the builder's finishing call.
		/// </summary>
		static Delegate? cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Returns the managed Get result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Produces the NetworkConfiguration from the builder's current settings; the get signature
		/// takes no arguments and returns a configuration.
		/// </summary>
		[global::Android.Runtime.Register ("get", "()Lcom/solralor/android/network/NetworkConfiguration;", "GetGetHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration Get ()
		{
			const string __id = "get.()Lcom/solralor/android/network/NetworkConfiguration;";
			
			// Because get takes no arguments, null is passed as the argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject returns any wrapper already bound to the returned Java object, so a
			// managed NetworkConfiguration subclass bound to it comes back as that subclass. The
			// `!` asserts that Java returned non-null.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the IPTV read timeout setter.
		/// </summary>
		static Delegate? cb_iptvReadTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetIptvReadTimeoutMs_IHandler ()
		{
			if (cb_iptvReadTimeoutMs_I == null)
				cb_iptvReadTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_IptvReadTimeoutMs_I);
			return cb_iptvReadTimeoutMs_I;
		}

		static IntPtr n_IptvReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IptvReadTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the IPTV read timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("iptvReadTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetIptvReadTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder IptvReadTimeoutMs (int value)
		{
			const string __id = "iptvReadTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the manifest connect timeout setter.
		/// </summary>
		static Delegate? cb_manifestConnectionTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetManifestConnectionTimeoutMs_IHandler ()
		{
			if (cb_manifestConnectionTimeoutMs_I == null)
				cb_manifestConnectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ManifestConnectionTimeoutMs_I);
			return cb_manifestConnectionTimeoutMs_I;
		}

		static IntPtr n_ManifestConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ManifestConnectionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the manifest connect timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("manifestConnectionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetManifestConnectionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ManifestConnectionTimeoutMs (int value)
		{
			const string __id = "manifestConnectionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the manifest read timeout setter.
		/// </summary>
		static Delegate? cb_manifestReadTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetManifestReadTimeoutMs_IHandler ()
		{
			if (cb_manifestReadTimeoutMs_I == null)
				cb_manifestReadTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ManifestReadTimeoutMs_I);
			return cb_manifestReadTimeoutMs_I;
		}

		static IntPtr n_ManifestReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ManifestReadTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the manifest read timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("manifestReadTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetManifestReadTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ManifestReadTimeoutMs (int value)
		{
			const string __id = "manifestReadTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the manifest retry setter, using the object-argument shape.
		/// </summary>
		static Delegate? cb_manifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
#pragma warning disable 0169
		static Delegate GetManifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler ()
		{
			if (cb_manifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ == null)
				cb_manifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ManifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_);
			return cb_manifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
		}

		static IntPtr n_ManifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null argument from Java stays null here, as in the DRM retry entry.
			var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ManifestRetryConfiguration (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the manifest retry configuration; a null value reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("manifestRetryConfiguration", "(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetManifestRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ManifestRetryConfiguration (global::Com.Solralor.Android.Network.RetryConfiguration? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::System.Object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "manifestRetryConfiguration.(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for the provisioning retry setter.
		/// </summary>
		static Delegate? cb_provisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
#pragma warning disable 0169
		static Delegate GetProvisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler ()
		{
			if (cb_provisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ == null)
				cb_provisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProvisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_);
			return cb_provisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
		}

		static IntPtr n_ProvisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvisioningRetryConfiguration (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the provisioning retry configuration, with the same null and KeepAlive handling as
		/// the other retry setters.
		/// </summary>
		[global::Android.Runtime.Register ("provisioningRetryConfiguration", "(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetProvisioningRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ProvisioningRetryConfiguration (global::Com.Solralor.Android.Network.RetryConfiguration? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::System.Object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "provisioningRetryConfiguration.(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for the builder's single-value read timeout setter.
		/// </summary>
		static Delegate? cb_readTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetReadTimeoutMs_IHandler ()
		{
			if (cb_readTimeoutMs_I == null)
				cb_readTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadTimeoutMs_I);
			return cb_readTimeoutMs_I;
		}

		static IntPtr n_ReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes one read timeout value, unlike NetworkConfiguration.ReadTimeoutMs, which takes a
		/// request type and returns a timeout. The two share a Java name but sit on different
		/// classes with different signatures.
		/// </summary>
		[global::Android.Runtime.Register ("readTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetReadTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ReadTimeoutMs (int value)
		{
			const string __id = "readTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the general retry configuration setter.
		/// </summary>
		static Delegate? cb_retryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
#pragma warning disable 0169
		static Delegate GetRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler ()
		{
			if (cb_retryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ == null)
				cb_retryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_);
			return cb_retryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
		}

		static IntPtr n_RetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RetryConfiguration (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets a retry configuration through its own Java method, separate from the segments,
		/// manifest, DRM and provisioning setters. Java decides which requests it covers.
		/// </summary>
		[global::Android.Runtime.Register ("retryConfiguration", "(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder RetryConfiguration (global::Com.Solralor.Android.Network.RetryConfiguration? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::System.Object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "retryConfiguration.(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for the segment call timeout setter.
		/// </summary>
		static Delegate? cb_segmentsCallTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetSegmentsCallTimeoutMs_IHandler ()
		{
			if (cb_segmentsCallTimeoutMs_I == null)
				cb_segmentsCallTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SegmentsCallTimeoutMs_I);
			return cb_segmentsCallTimeoutMs_I;
		}

		static IntPtr n_SegmentsCallTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SegmentsCallTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the segment call timeout, which is later readable through the SegmentsCallTimeoutMs
		/// field on the built configuration.
		/// </summary>
		[global::Android.Runtime.Register ("segmentsCallTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetSegmentsCallTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder SegmentsCallTimeoutMs (int value)
		{
			const string __id = "segmentsCallTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the segment connect timeout setter.
		/// </summary>
		static Delegate? cb_segmentsConnectionTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetSegmentsConnectionTimeoutMs_IHandler ()
		{
			if (cb_segmentsConnectionTimeoutMs_I == null)
				cb_segmentsConnectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SegmentsConnectionTimeoutMs_I);
			return cb_segmentsConnectionTimeoutMs_I;
		}

		static IntPtr n_SegmentsConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SegmentsConnectionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the segment connect timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("segmentsConnectionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetSegmentsConnectionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder SegmentsConnectionTimeoutMs (int value)
		{
			const string __id = "segmentsConnectionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the segment read timeout setter.
		/// </summary>
		static Delegate? cb_segmentsReadTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetSegmentsReadTimeoutMs_IHandler ()
		{
			if (cb_segmentsReadTimeoutMs_I == null)
				cb_segmentsReadTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SegmentsReadTimeoutMs_I);
			return cb_segmentsReadTimeoutMs_I;
		}

		static IntPtr n_SegmentsReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SegmentsReadTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the segment read timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("segmentsReadTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetSegmentsReadTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder SegmentsReadTimeoutMs (int value)
		{
			const string __id = "segmentsReadTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the segment retry setter.
		/// </summary>
		static Delegate? cb_segmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
#pragma warning disable 0169
		static Delegate GetSegmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler ()
		{
			if (cb_segmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ == null)
				cb_segmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SegmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_);
			return cb_segmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_;
		}

		static IntPtr n_SegmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SegmentsRetryConfiguration (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the segment retry configuration; a null value reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("segmentsRetryConfiguration", "(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetSegmentsRetryConfiguration_Lcom_solralor_android_network_RetryConfiguration_Handler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder SegmentsRetryConfiguration (global::Com.Solralor.Android.Network.RetryConfiguration? value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::System.Object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "segmentsRetryConfiguration.(Lcom/solralor/android/network/RetryConfiguration;)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for the thumbnail connect timeout setter.
		/// </summary>
		static Delegate? cb_thumbnailConnectionTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetThumbnailConnectionTimeoutMs_IHandler ()
		{
			if (cb_thumbnailConnectionTimeoutMs_I == null)
				cb_thumbnailConnectionTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ThumbnailConnectionTimeoutMs_I);
			return cb_thumbnailConnectionTimeoutMs_I;
		}

		static IntPtr n_ThumbnailConnectionTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ThumbnailConnectionTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the thumbnail connect timeout on the Java builder.
		/// </summary>
		[global::Android.Runtime.Register ("thumbnailConnectionTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetThumbnailConnectionTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ThumbnailConnectionTimeoutMs (int value)
		{
			const string __id = "thumbnailConnectionTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Callback cache for the thumbnail read timeout setter.
		/// </summary>
		static Delegate? cb_thumbnailReadTimeoutMs_I;
#pragma warning disable 0169
		static Delegate GetThumbnailReadTimeoutMs_IHandler ()
		{
			if (cb_thumbnailReadTimeoutMs_I == null)
				cb_thumbnailReadTimeoutMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ThumbnailReadTimeoutMs_I);
			return cb_thumbnailReadTimeoutMs_I;
		}

		static IntPtr n_ThumbnailReadTimeoutMs_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ThumbnailReadTimeoutMs (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the thumbnail read timeout, the last of the chained setters.
		/// </summary>
		[global::Android.Runtime.Register ("thumbnailReadTimeoutMs", "(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;", "GetThumbnailReadTimeoutMs_IHandler")]
		public virtual unsafe global::Com.Solralor.Android.Network.NetworkConfiguration.Builder ThumbnailReadTimeoutMs (int value)
		{
			const string __id = "thumbnailReadTimeoutMs.(I)Lcom/solralor/android/network/NetworkConfiguration$Builder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Builder's own lookup table, keyed by the nested class name with $. Every Builder member
		/// goes through it rather than through the outer class's _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/network/NetworkConfiguration$Builder", typeof (NetworkConfiguration.Builder));
	}
}
