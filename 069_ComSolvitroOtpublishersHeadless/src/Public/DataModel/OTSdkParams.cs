/*
 * Lets C# code build and read a Java settings object through JNI, using a nested builder that is
 * configured with chained setter calls and then turned into an OTSdkParams by Build or by the
 * constructor that takes a builder. Each call from C# looks up the Java method or field in a
 * static JniPeerMembers cache under a "name.signature" key, turns its arguments into JNI
 * references, invokes Java, and wraps the reference that comes back. Calls can also arrive from
 * Java: each virtual member's Register attribute names a handler that lazily creates a delegate
 * around a static n_ method, which finds the C# wrapper and forwards to the member so a C#
 * override runs. The single-letter properties skip the Java getters and setters and read or write
 * the Java fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public.DataModel {
	/// <summary>
	/// Binds this class to the Java class named here; DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for it, because the Java class already exists and this type only forwards
	/// calls to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams", DoNotGenerateAcw=true)]
	public class OTSdkParams : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate for Java-to-C# calls of getCreateProfile; it stays null until the
		/// runtime first asks for the handler, and is then reused for every later registration.
		/// </summary>
		static Delegate? cb_getCreateProfile;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the CreateProfile getter's Register attribute; the runtime
		/// calls it when a C# subclass overrides CreateProfile and Java calls to getCreateProfile
		/// on that subclass must reach C#.
		/// </summary>
		static Delegate GetGetCreateProfileHandler ()
		{
			// The delegate is built only on the first request; JNINativeWrapper.CreateDelegate
			// wraps n_GetCreateProfile so a C# exception is passed to Java by the runtime instead
			// of escaping into native code.
			if (cb_getCreateProfile == null)
				cb_getCreateProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateProfile);
			return cb_getCreateProfile;
		}

		/// <summary>
		/// Runs when Java calls getCreateProfile on an object backed by a C# subclass: it finds the
		/// C# wrapper for the Java this reference, reads the virtual CreateProfile property so the
		/// override runs, and returns the text as a Java string.
		/// </summary>
		static IntPtr n_GetCreateProfile (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the JNI call frame; the
			// wrapper must neither take it over nor delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string and its local reference becomes the method's
			// return value for Java, so nothing is deleted here.
			return JNIEnv.NewString (__this.CreateProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getOTCountryCode, filled on first request like the other cb_ fields.
		/// </summary>
		static Delegate? cb_getOTCountryCode;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the OTCountryCode getter; same lazy caching as the CreateProfile handler.
		/// </summary>
		static Delegate GetGetOTCountryCodeHandler ()
		{
			if (cb_getOTCountryCode == null)
				cb_getOTCountryCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOTCountryCode);
			return cb_getOTCountryCode;
		}

		/// <summary>
		/// Forwards a Java getOTCountryCode call to the C# OTCountryCode property and returns the
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetOTCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OTCountryCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getOTRegionCode.
		/// </summary>
		static Delegate? cb_getOTRegionCode;
#pragma warning disable 0169
		static Delegate GetGetOTRegionCodeHandler ()
		{
			if (cb_getOTRegionCode == null)
				cb_getOTRegionCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOTRegionCode);
			return cb_getOTRegionCode;
		}

		/// <summary>
		/// Forwards a Java getOTRegionCode call to the C# OTRegionCode property, wrapping this
		/// without taking ownership and returning a new Java string.
		/// </summary>
		static IntPtr n_GetOTRegionCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OTRegionCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getOTSdkAPIVersion.
		/// </summary>
		static Delegate? cb_getOTSdkAPIVersion;
#pragma warning disable 0169
		static Delegate GetGetOTSdkAPIVersionHandler ()
		{
			if (cb_getOTSdkAPIVersion == null)
				cb_getOTSdkAPIVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOTSdkAPIVersion);
			return cb_getOTSdkAPIVersion;
		}

		/// <summary>
		/// Forwards a Java getOTSdkAPIVersion call to the C# OTSdkAPIVersion property and returns a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetOTSdkAPIVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OTSdkAPIVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getOTUXParams.
		/// </summary>
		static Delegate? cb_getOTUXParams;
#pragma warning disable 0169
		static Delegate GetGetOTUXParamsHandler ()
		{
			if (cb_getOTUXParams == null)
				cb_getOTUXParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOTUXParams);
			return cb_getOTUXParams;
		}

		/// <summary>
		/// Unlike the string handlers, this returns an object: ToLocalJniHandle gives Java a new
		/// local reference to the existing Java OTUXParams behind the C# wrapper instead of
		/// creating a new object.
		/// </summary>
		static IntPtr n_GetOTUXParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OTUXParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getOtBannerHeight.
		/// </summary>
		static Delegate? cb_getOtBannerHeight;
#pragma warning disable 0169
		static Delegate GetGetOtBannerHeightHandler ()
		{
			if (cb_getOtBannerHeight == null)
				cb_getOtBannerHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtBannerHeight);
			return cb_getOtBannerHeight;
		}

		/// <summary>
		/// getOtBannerHeight returns a Java string, so this handler converts with NewString like
		/// the other text getters rather than passing a number.
		/// </summary>
		static IntPtr n_GetOtBannerHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OtBannerHeight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getOtProfileSyncParams.
		/// </summary>
		static Delegate? cb_getOtProfileSyncParams;
#pragma warning disable 0169
		static Delegate GetGetOtProfileSyncParamsHandler ()
		{
			if (cb_getOtProfileSyncParams == null)
				cb_getOtProfileSyncParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtProfileSyncParams);
			return cb_getOtProfileSyncParams;
		}

		/// <summary>
		/// Returns the OTProfileSyncParams behind the C# property to Java as a new local reference,
		/// as the OTUXParams handler does.
		/// </summary>
		static IntPtr n_GetOtProfileSyncParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OtProfileSyncParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getSyncWebSDKConsent.
		/// </summary>
		static Delegate? cb_getSyncWebSDKConsent;
#pragma warning disable 0169
		static Delegate GetGetSyncWebSDKConsentHandler ()
		{
			if (cb_getSyncWebSDKConsent == null)
				cb_getSyncWebSDKConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSyncWebSDKConsent);
			return cb_getSyncWebSDKConsent;
		}

		/// <summary>
		/// The bool is returned by value, so no reference is created and Java has nothing to
		/// release.
		/// </summary>
		static bool n_GetSyncWebSDKConsent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SyncWebSDKConsent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared lookup cache for this class: it maps "name.signature" keys to Java method and
		/// field IDs, resolving each on first use, and records OTSdkParams as the bound C# type so
		/// calls can choose virtual or non-virtual dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams", typeof (OTSdkParams));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the base Java.Lang.Object use this class's member cache instead of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "We know `mt__class` exists")]
		protected override IntPtr ThresholdClass {
			// Java class handle for OTSdkParams, taken from the shared member cache.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "We know `mt__class` exists")]
		protected override global::System.Type ThresholdType {
			// The C# type the cache was created for; for a C# subclass this stays OTSdkParams, not
			// the subclass.
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				// Same Java class handle as ThresholdClass, for code elsewhere in this assembly
				// that needs the class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the result of
		/// Build; transfer states whether this wrapper takes over javaReference.
		/// </summary>
		protected OTSdkParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;)V", "")]
		public unsafe OTSdkParams (global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is being created from the Java side and is
			// already bound, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			try {
				// One JNI argument slot on the stack holds the builder's reference, or a zero
				// handle when builder is null, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)builder).Handle);
				// Starts creating the Java object with the builder constructor's signature;
				// passing GetType() lets a C# subclass get its own Java class instead of
				// OTSdkParams.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;)V", ((object) this).GetType (), __args);
				// Binds the new reference to this wrapper, which takes over the local reference,
				// before construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument; it needs the handle
				// that SetHandle stored, so these three steps must stay in this order.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;)V", this, __args);
			} finally {
				// Keeps the builder wrapper alive until the Java constructor has returned, so the
				// handle placed in the argument slot is not released by a collection midway.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Calls Java getCreateProfile; the value is text, not a boolean.
		/// </summary>
		public virtual unsafe string? CreateProfile {
			[Register ("getCreateProfile", "()Ljava/lang/String;", "GetGetCreateProfileHandler")]
			get {
				const string __id = "getCreateProfile.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod calls virtually when this object is exactly
				// OTSdkParams, and non-virtually on OTSdkParams otherwise, so a C# override that
				// calls base does not loop back into itself through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString copy the characters and then delete the local
				// reference Java returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getOTCountryCode with the same dispatch and string conversion as
		/// CreateProfile.
		/// </summary>
		public virtual unsafe string? OTCountryCode {
			[Register ("getOTCountryCode", "()Ljava/lang/String;", "GetGetOTCountryCodeHandler")]
			get {
				const string __id = "getOTCountryCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getOTRegionCode with the same dispatch and string conversion as
		/// CreateProfile.
		/// </summary>
		public virtual unsafe string? OTRegionCode {
			[Register ("getOTRegionCode", "()Ljava/lang/String;", "GetGetOTRegionCodeHandler")]
			get {
				const string __id = "getOTRegionCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getOTSdkAPIVersion with the same dispatch and string conversion as
		/// CreateProfile.
		/// </summary>
		public virtual unsafe string? OTSdkAPIVersion {
			[Register ("getOTSdkAPIVersion", "()Ljava/lang/String;", "GetGetOTSdkAPIVersionHandler")]
			get {
				const string __id = "getOTSdkAPIVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getOTUXParams and returns a C# wrapper for the object.
		/// </summary>
		public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams? OTUXParams {
			[Register ("getOTUXParams", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;", "GetGetOTUXParamsHandler")]
			get {
				const string __id = "getOTUXParams.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Java object and takes over the local reference; a
				// zero handle gives null, as the nullable type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getOtBannerHeight, which returns a string, not a number.
		/// </summary>
		public virtual unsafe string? OtBannerHeight {
			[Register ("getOtBannerHeight", "()Ljava/lang/String;", "GetGetOtBannerHeightHandler")]
			get {
				const string __id = "getOtBannerHeight.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getOtProfileSyncParams and wraps the object the same way as OTUXParams.
		/// </summary>
		public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams? OtProfileSyncParams {
			[Register ("getOtProfileSyncParams", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;", "GetGetOtProfileSyncParamsHandler")]
			get {
				const string __id = "getOtProfileSyncParams.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getSyncWebSDKConsent.
		/// </summary>
		public virtual unsafe bool SyncWebSDKConsent {
			[Register ("getSyncWebSDKConsent", "()Z", "GetGetSyncWebSDKConsentHandler")]
			get {
				const string __id = "getSyncWebSDKConsent.()Z";
				// The boolean variant of the virtual call returns a plain value, so there is no
				// reference to convert or delete.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='a']"
		[Register ("a")]
		public string? A {
			// Reads the Java field a directly through JNI, bypassing any Java getter; the key
			// holds the field name and JNI type, so a change of the field's type on the Java side
			// needs a matching key change here.
			get {
				const string __id = "a.Ljava/lang/String;";

				var value = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the text and deletes the local reference that the field read
				// produced.
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field a directly, without running any Java setter logic.
			set {
				const string __id = "a.Ljava/lang/String;";

				// NewString makes a temporary local reference; once SetValue stores the string in
				// the field the field keeps it reachable, so the local reference is deleted in
				// finally whether or not SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='b']"
		[Register ("b")]
		public string? B {
			// Reads Java string field b directly, converting as for A.
			get {
				const string __id = "b.Ljava/lang/String;";

				var value = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes Java string field b with the same temporary-reference handling as A.
			set {
				const string __id = "b.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='c']"
		[Register ("c")]
		public string? C {
			// Reads Java string field c directly.
			get {
				const string __id = "c.Ljava/lang/String;";

				var value = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes Java string field c, deleting the temporary local reference afterwards.
			set {
				const string __id = "c.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='d']"
		[Register ("d")]
		public global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams? D {
			// Field d holds an OTProfileSyncParams object; the read is wrapped and its local
			// reference taken over by GetObject.
			get {
				const string __id = "d.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;";

				var value = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "d.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;";

				// ToLocalJniHandle gives a new local reference to the wrapper's Java object; only
				// that reference is deleted afterwards, not the object, which the field now refers
				// to.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='e']"
		[Register ("e")]
		public global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams? E {
			// Here field e holds an OTUXParams, whereas the builder's field e holds a string, so
			// field letters do not line up between the two classes.
			get {
				const string __id = "e.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;";

				var value = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "e.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;";

				// Same reference handling as the setter of D: a temporary local reference passed
				// to SetValue and then deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='f']"
		[Register ("f")]
		public string? F {
			// Reads Java string field f directly.
			get {
				const string __id = "f.Ljava/lang/String;";

				var value = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes Java string field f, deleting the temporary local reference afterwards.
			set {
				const string __id = "f.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='g']"
		[Register ("g")]
		public string? G {
			// Reads Java string field g directly; in the builder, g is an OTUXParams instead.
			get {
				const string __id = "g.Ljava/lang/String;";

				var value = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes Java string field g, deleting the temporary local reference afterwards.
			set {
				const string __id = "g.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams']/field[@name='h']"
		[Register ("h")]
		public bool H {
			// Field h is a Java boolean read with GetBooleanValue; no references are involved, so
			// neither accessor needs a try/finally.
			get {
				const string __id = "h.Z";

				var value = _members.InstanceFields.GetBooleanValue (__id, this);
				return value;
			}
			// Writes the boolean field h by value.
			set {
				const string __id = "h.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Wraps the nested Java builder: the setter-style methods each pass one value to Java and
		/// return a builder wrapper, so calls can be chained before Build produces an OTSdkParams.
		/// Its members use the builder's own _members cache, which hides the outer class's field of
		/// the same name inside this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2118:Target of 'System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute.Interface' cannot be statically discovered.", Justification = "Can't represent as an active reference, but type will still be preserved as it appears as a base of an active type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Can't represent as an active reference, but type will still be preserved as it appears as a base of an active type.")]
		[global::Android.Runtime.Register ("com/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder", DoNotGenerateAcw=true)]
		public class SdkParamsBuilder : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='a']"
			[Register ("a")]
			public string? A {
				// Reads the builder's Java string field a directly, bypassing the Java methods.
				get {
					const string __id = "a.Ljava/lang/String;";

					var value = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the builder's field a; the temporary Java string is deleted once the
				// field holds it.
				set {
					const string __id = "a.Ljava/lang/String;";

					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='b']"
			[Register ("b")]
			public string? B {
				// Reads the builder's Java string field b directly.
				get {
					const string __id = "b.Ljava/lang/String;";

					var value = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the builder's field b with the same temporary-reference handling.
				set {
					const string __id = "b.Ljava/lang/String;";

					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='c']"
			[Register ("c")]
			public string? C {
				// Reads the builder's Java string field c directly.
				get {
					const string __id = "c.Ljava/lang/String;";

					var value = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the builder's field c with the same temporary-reference handling.
				set {
					const string __id = "c.Ljava/lang/String;";

					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='d']"
			[Register ("d")]
			public global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams? D {
				// The builder's field d holds an OTProfileSyncParams, the same letter and type as
				// field d of OTSdkParams.
				get {
					const string __id = "d.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;";

					var value = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// A new local reference to the object is passed to SetValue and deleted
				// afterwards; the object itself stays referenced by the field.
				set {
					const string __id = "d.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;";

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='e']"
			[Register ("e")]
			public string? E {
				// The builder's field e is a string, unlike field e of OTSdkParams, which holds an
				// OTUXParams.
				get {
					const string __id = "e.Ljava/lang/String;";

					var value = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the builder's string field e, deleting the temporary local reference
				// afterwards.
				set {
					const string __id = "e.Ljava/lang/String;";

					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='f']"
			[Register ("f")]
			public string? F {
				// Reads the builder's Java string field f directly.
				get {
					const string __id = "f.Ljava/lang/String;";

					var value = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the builder's string field f with the same temporary-reference handling.
				set {
					const string __id = "f.Ljava/lang/String;";

					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='g']"
			[Register ("g")]
			public global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams? G {
				// The builder's field g holds an OTUXParams, whereas field g of OTSdkParams is a
				// string.
				get {
					const string __id = "g.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;";

					var value = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (value.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Passes a temporary local reference to the OTUXParams object and deletes it after
				// the field is set.
				set {
					const string __id = "g.Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;";

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTSdkParams.SdkParamsBuilder']/field[@name='h']"
			[Register ("h")]
			public bool H {
				// Reads the builder's boolean field h by value.
				get {
					const string __id = "h.Z";

					var value = _members.InstanceFields.GetBooleanValue (__id, this);
					return value;
				}
				// Writes the builder's boolean field h; no references need cleanup.
				set {
					const string __id = "h.Z";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}


			/// <summary>
			/// Inside this nested class _members refers to the builder's own static field, so this
			/// returns the builder's Java class handle, not the one for OTSdkParams.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes the base class use the builder's member cache.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "We know `mt__class` exists")]
			protected override IntPtr ThresholdClass {
				// Java class handle for the builder, from its own cache.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "We know `mt__class` exists")]
			protected override global::System.Type ThresholdType {
				// The C# type the builder cache was created for, SdkParamsBuilder even when a
				// subclass is in use.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java builder that already exists, such as one returned
			/// by NewInstance or by a setter.
			/// </summary>
			protected SdkParamsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for Java calls to build, filled on first request.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in Build's Register attribute, used when a C# subclass overrides
			/// Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Forwards a Java build call to the C# Build so an override can supply the result, and
			/// hands the OTSdkParams back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// The builder's lookup cache, keyed by the nested Java class name; it is separate from
			/// the outer class's cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder", typeof (SdkParamsBuilder));

			/// <summary>
			/// The empty connector means Java does not call back into C# for this constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe SdkParamsBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the builder is being created from the Java side and is
				// already bound, so no second Java object is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The no-argument signature takes no argument slots, so null is passed instead of
				// an argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes over the new object's local reference before construction
				// completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, because finishing construction uses this wrapper's
				// handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Calls Java build and returns the resulting OTSdkParams wrapper, or null when Java
			/// returns null.
			/// </summary>
			[Register ("build", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams? Build ()
			{
				const string __id = "build.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams;";
				// Dispatches virtually or non-virtually exactly as the outer class's getters do.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the result and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static Java factory for a builder; the empty connector means there is no Java-to-C#
			/// path, and static calls involve no virtual dispatch.
			/// </summary>
			[Register ("newInstance", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "")]
			public static unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder NewInstance ()
			{
				const string __id = "newInstance.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				// Uses the cache's static method table, so no instance is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the new builder and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls to setAPIVersion.
			/// </summary>
			static Delegate? cb_setAPIVersion_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetAPIVersion, built around the delegate shape that takes one
			/// reference argument and returns a reference.
			/// </summary>
			static Delegate GetSetAPIVersion_Ljava_lang_String_Handler ()
			{
				if (cb_setAPIVersion_Ljava_lang_String_ == null)
					cb_setAPIVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAPIVersion_Ljava_lang_String_);
				return cb_setAPIVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java setAPIVersion call to the C# SetAPIVersion so an override runs, and
			/// returns the builder it gives as a new local reference.
			/// </summary>
			static IntPtr n_SetAPIVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkVersion)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the string argument's reference belongs to the Java
				// caller; the text is copied while the reference is still valid.
				var sdkVersion = JNIEnv.GetString (native_sdkVersion, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAPIVersion (sdkVersion));
			}
#pragma warning restore 0169

			[Register ("setAPIVersion", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetSetAPIVersion_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? SetAPIVersion (string? sdkVersion)
			{
				// The key carries both parameter and return types, so it must match the Java
				// method exactly for the lookup to succeed.
				const string __id = "setAPIVersion.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				// A temporary Java string for the argument; it is deleted in finally after Java
				// returns or throws.
				IntPtr native_sdkVersion = JNIEnv.NewString (sdkVersion);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sdkVersion);
					// Dispatches virtually or non-virtually like the getters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetObject reuses the existing wrapper when Java returns an object already
					// bound to one, such as this builder, and otherwise creates a wrapper; it
					// takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The argument string is no longer needed once the Java call has returned.
					JNIEnv.DeleteLocalRef (native_sdkVersion);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to setOTCountryCode.
			/// </summary>
			static Delegate? cb_setOTCountryCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOTCountryCode_Ljava_lang_String_Handler ()
			{
				if (cb_setOTCountryCode_Ljava_lang_String_ == null)
					cb_setOTCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOTCountryCode_Ljava_lang_String_);
				return cb_setOTCountryCode_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java setOTCountryCode call to the C# SetOTCountryCode, copying the string
			/// argument without taking ownership.
			/// </summary>
			static IntPtr n_SetOTCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otCountryCode)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var otCountryCode = JNIEnv.GetString (native_otCountryCode, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetOTCountryCode (otCountryCode));
			}
#pragma warning restore 0169

			[Register ("setOTCountryCode", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetSetOTCountryCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? SetOTCountryCode (string? otCountryCode)
			{
				const string __id = "setOTCountryCode.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				IntPtr native_otCountryCode = JNIEnv.NewString (otCountryCode);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_otCountryCode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_otCountryCode);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to setOTRegionCode.
			/// </summary>
			static Delegate? cb_setOTRegionCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOTRegionCode_Ljava_lang_String_Handler ()
			{
				if (cb_setOTRegionCode_Ljava_lang_String_ == null)
					cb_setOTRegionCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOTRegionCode_Ljava_lang_String_);
				return cb_setOTRegionCode_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java setOTRegionCode call to the C# SetOTRegionCode, copying the string
			/// argument without taking ownership.
			/// </summary>
			static IntPtr n_SetOTRegionCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otRegionCode)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var otRegionCode = JNIEnv.GetString (native_otRegionCode, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetOTRegionCode (otRegionCode));
			}
#pragma warning restore 0169

			[Register ("setOTRegionCode", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetSetOTRegionCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? SetOTRegionCode (string? otRegionCode)
			{
				const string __id = "setOTRegionCode.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				IntPtr native_otRegionCode = JNIEnv.NewString (otRegionCode);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_otRegionCode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_otRegionCode);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to setOTUXParams.
			/// </summary>
			static Delegate? cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_;
#pragma warning disable 0169
			static Delegate GetSetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_Handler ()
			{
				if (cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_ == null)
					cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_);
				return cb_setOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_;
			}

			/// <summary>
			/// Forwards a Java setOTUXParams call to the C# SetOTUXParams with a wrapper for the
			/// argument object.
			/// </summary>
			static IntPtr n_SetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otUXParams)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer: the argument reference stays owned by the Java caller, so the
				// wrapper only borrows it for this call.
				var otUXParams = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams> (native_otUXParams, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetOTUXParams (otUXParams));
			}
#pragma warning restore 0169

			[Register ("setOTUXParams", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetSetOTUXParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTUXParams_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? SetOTUXParams (global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTUXParams? otUXParams)
			{
				// Unlike the string setters, no temporary reference is created here; the wrapper's
				// own handle is passed, so there is nothing to delete afterwards.
				const string __id = "setOTUXParams.(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTUXParams;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null wrapper becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((otUXParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otUXParams).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the OTUXParams wrapper alive until Java returns, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (otUXParams);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to setOtBannerHeightRatio.
			/// </summary>
			static Delegate? cb_setOtBannerHeightRatio_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOtBannerHeightRatio_Ljava_lang_String_Handler ()
			{
				if (cb_setOtBannerHeightRatio_Ljava_lang_String_ == null)
					cb_setOtBannerHeightRatio_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOtBannerHeightRatio_Ljava_lang_String_);
				return cb_setOtBannerHeightRatio_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java setOtBannerHeightRatio call to the C# SetOtBannerHeightRatio,
			/// copying the string argument.
			/// </summary>
			static IntPtr n_SetOtBannerHeightRatio_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otBannerHeight)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var otBannerHeight = JNIEnv.GetString (native_otBannerHeight, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetOtBannerHeightRatio (otBannerHeight));
			}
#pragma warning restore 0169

			[Register ("setOtBannerHeightRatio", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetSetOtBannerHeightRatio_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? SetOtBannerHeightRatio (string? otBannerHeight)
			{
				const string __id = "setOtBannerHeightRatio.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				IntPtr native_otBannerHeight = JNIEnv.NewString (otBannerHeight);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_otBannerHeight);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_otBannerHeight);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to setProfileSyncParams.
			/// </summary>
			static Delegate? cb_setProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_;
#pragma warning disable 0169
			static Delegate GetSetProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_Handler ()
			{
				if (cb_setProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_ == null)
					cb_setProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_);
				return cb_setProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_;
			}

			/// <summary>
			/// Forwards a Java setProfileSyncParams call to the C# SetProfileSyncParams with a
			/// borrowed wrapper for the argument.
			/// </summary>
			static IntPtr n_SetProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otProfileSyncParams)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var otProfileSyncParams = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams> (native_otProfileSyncParams, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetProfileSyncParams (otProfileSyncParams));
			}
#pragma warning restore 0169

			[Register ("setProfileSyncParams", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetSetProfileSyncParams_Lcom_solvitro_otpublishers_headless_Public_DataModel_OTProfileSyncParams_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? SetProfileSyncParams (global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams? otProfileSyncParams)
			{
				const string __id = "setProfileSyncParams.(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((otProfileSyncParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otProfileSyncParams).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (otProfileSyncParams);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to setSyncWebSDKConsent.
			/// </summary>
			static Delegate? cb_setSyncWebSDKConsent_Z;
#pragma warning disable 0169
			static Delegate GetSetSyncWebSDKConsent_ZHandler ()
			{
				if (cb_setSyncWebSDKConsent_Z == null)
					cb_setSyncWebSDKConsent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetSyncWebSDKConsent_Z);
				return cb_setSyncWebSDKConsent_Z;
			}

			/// <summary>
			/// Receives the JNI boolean as a C# bool and forwards it to SetSyncWebSDKConsent.
			/// </summary>
			static IntPtr n_SetSyncWebSDKConsent_Z (IntPtr jnienv, IntPtr native__this, bool syncWebSDKConsent)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSyncWebSDKConsent (syncWebSDKConsent));
			}
#pragma warning restore 0169

			[Register ("setSyncWebSDKConsent", "(Z)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetSetSyncWebSDKConsent_ZHandler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? SetSyncWebSDKConsent (bool syncWebSDKConsent)
			{
				const string __id = "setSyncWebSDKConsent.(Z)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool argument is a plain value, so no reference is created and no try/finally
				// is needed.
				__args [0] = new JniArgumentValue (syncWebSDKConsent);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for Java calls to shouldCreateProfile.
			/// </summary>
			static Delegate? cb_shouldCreateProfile_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetShouldCreateProfile_Ljava_lang_String_Handler ()
			{
				if (cb_shouldCreateProfile_Ljava_lang_String_ == null)
					cb_shouldCreateProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ShouldCreateProfile_Ljava_lang_String_);
				return cb_shouldCreateProfile_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java shouldCreateProfile call to the C# ShouldCreateProfile, copying the
			/// string argument without taking ownership.
			/// </summary>
			static IntPtr n_ShouldCreateProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_createProfile)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var createProfile = JNIEnv.GetString (native_createProfile, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ShouldCreateProfile (createProfile));
			}
#pragma warning restore 0169

			[Register ("shouldCreateProfile", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;", "GetShouldCreateProfile_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder? ShouldCreateProfile (string? createProfile)
			{
				const string __id = "shouldCreateProfile.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTSdkParams$SdkParamsBuilder;";
				IntPtr native_createProfile = JNIEnv.NewString (createProfile);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_createProfile);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTSdkParams.SdkParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_createProfile);
				}
			}

		}
	}
}
