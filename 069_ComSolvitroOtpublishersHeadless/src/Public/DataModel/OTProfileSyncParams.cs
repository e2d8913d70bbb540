/*
 * Wraps a Java parameter class and its nested builder so C# code can fill in five string values,
 * turn them into a parameter object and read them back. The usual path is: create a builder, call
 * SetIdentifier, SetSyncGroupId, SetSyncProfile, SetSyncProfileAuth and SetTenantId in any order
 * (each returns a builder, so calls can be chained), then call Build, or pass the builder to the
 * OTProfileSyncParams constructor. Every member crosses into Java through a per-class static
 * _members table, which finds fields and methods by name and JNI signature strings. Java strings
 * are created as local references and released in finally blocks. Returned references are handed
 * to GetString or GetObject, which take ownership of them. Managed subclasses may override the
 * virtual members, and Java then reaches them through the n_ callback methods.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Diagnostics;

namespace Com.Solvitro.Otpublishers.Headless.Public.DataModel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']"
	[global::Android.Runtime.Register("com/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams", DoNotGenerateAcw=true)]
	public class OTProfileSyncParams : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared lookup table for this Java class, holding its fields, constructors and methods.
		/// Every accessor below resolves its target through it by a "name.signature" key, so a typo
		/// in a key only shows up when that member is first used at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams", typeof (OTProfileSyncParams));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/field[@name='a' and @jni-type='Ljava/lang/String;']"
		[Register ("a")]
		public string? A {
			get {
				// Reads the Java instance field a on each access, with nothing cached on the
				// managed side. TransferLocalRef lets GetString free the local reference it
				// converts, so repeated reads do not pile up local references.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a Java string from the managed value. This is a local reference that this
				// setter owns and must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference once it is set, so the local one is
					// freed here even if SetValue throws. Leaking it would use up the JNI local
					// reference table on repeated sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/field[@name='b' and @jni-type='Ljava/lang/String;']"
		[Register ("b")]
		public string? B {
			get {
				// Same pattern as A, on the Java field b. The key must match the field's name and
				// JNI type exactly, or the lookup cannot resolve the field.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/field[@name='c' and @jni-type='Ljava/lang/String;']"
		[Register ("c")]
		public string? C {
			get {
				// Reads through to the Java object each time, so a value that Java code writes
				// into field c is seen on the next read.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writes field c directly on the Java object, without calling any Java method.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/field[@name='d' and @jni-type='Ljava/lang/String;']"
		[Register ("d")]
		public string? D {
			get {
				// Same read path as A, on field d.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("d.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/field[@name='e' and @jni-type='Ljava/lang/String;']"
		[Register ("e")]
		public string? E {
			get {
				// Same read path as A, on field e. These five fields are separate from the
				// getter-based properties further down, which call Java methods instead of reading
				// fields.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("e.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("e.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of this class's Java class object, taken from the shared lookup table
		/// rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base wrapper this class's lookup table, so inherited Java.Lang.Object
			// operations resolve members against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle that marks this binding level, used by the base wrapper when it
			// decides how to dispatch calls for instances whose runtime type is a managed
			// subclass.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Managed counterpart of ThresholdClass, which must describe the same binding
				// level.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument says whether this
		/// wrapper takes over releasing that reference or leaves it with the caller.
		/// </summary>
		protected OTProfileSyncParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/constructor[@name='OTProfileSyncParams' and count(parameter)=1 and parameter[1][@type='com.solvitro.otpublishers.headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder']]"
		[Register (".ctor", "(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;)V", "")]
		public unsafe OTProfileSyncParams (global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder? otProfileParamsBuilder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this instance, the constructor returns without
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds the single constructor argument on the stack. A null builder becomes a
				// zero handle, so Java receives null rather than the call failing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((otProfileParamsBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otProfileParamsBuilder).Handle);
				// Passes the runtime type rather than this class, so that when the object is a
				// managed subclass, the matching Java type is allocated instead of the bare
				// binding class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;)V", ((object) this).GetType (), __args);
				// The new reference is bound to this managed object before the Java constructor
				// body runs in FinishCreateInstance. Callbacks made during construction can then
				// find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;)V", this, __args);
			} finally {
				// Keeps the builder wrapper reachable until the Java constructor has returned.
				// Only its raw handle sits in __args, so without this the wrapper could be
				// finalized and its reference released mid-call.
				global::System.GC.KeepAlive (otProfileParamsBuilder);
			}
		}

		/// <summary>
		/// Cached callback for getIdentifier. It is held in a static field so the delegate stays
		/// alive while Java holds a pointer to it.
		/// </summary>
		static Delegate? cb_getIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute below, not called directly from C#,
		/// which is why the unused-member warning is disabled around it. The delegate is built
		/// once, on first request.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point when Java calls getIdentifier on an object whose managed type overrides
			// Identifier. The incoming reference belongs to the JNI call, hence DoNotTransfer. The
			// overridden value is returned to Java as a new Java string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<OTProfileSyncParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Identifier);
		}
#pragma warning restore 0169

		public virtual unsafe string? Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				// Calls the Java getter with no arguments and converts the returned string,
				// freeing its local reference. Unlike the field properties, this goes through the
				// Java method.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSyncGroupId;
#pragma warning disable 0169
		static Delegate GetGetSyncGroupIdHandler ()
		{
			if (cb_getSyncGroupId == null)
				cb_getSyncGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncGroupId);
			return cb_getSyncGroupId;
		}

		static IntPtr n_GetSyncGroupId (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback shape as n_GetIdentifier, for getSyncGroupId.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<OTProfileSyncParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SyncGroupId);
		}
#pragma warning restore 0169

		public virtual unsafe string? SyncGroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/method[@name='getSyncGroupId' and count(parameter)=0]"
			[Register ("getSyncGroupId", "()Ljava/lang/String;", "GetGetSyncGroupIdHandler")]
			get {
				// Calls Java getSyncGroupId. A managed subclass overriding this property changes
				// what Java callers see, through n_GetSyncGroupId.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncGroupId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSyncProfile;
#pragma warning disable 0169
		static Delegate GetGetSyncProfileHandler ()
		{
			if (cb_getSyncProfile == null)
				cb_getSyncProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncProfile);
			// Returns the same delegate on every call after the first.
			return cb_getSyncProfile;
		}

		static IntPtr n_GetSyncProfile (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path for getSyncProfile. Java receives a fresh string built from the
			// managed override's result.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<OTProfileSyncParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SyncProfile);
		}
#pragma warning restore 0169

		public virtual unsafe string? SyncProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/method[@name='getSyncProfile' and count(parameter)=0]"
			[Register ("getSyncProfile", "()Ljava/lang/String;", "GetGetSyncProfileHandler")]
			get {
				// Calls Java getSyncProfile and converts the result, taking ownership of the
				// returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncProfile.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSyncProfileAuth;
#pragma warning disable 0169
		static Delegate GetGetSyncProfileAuthHandler ()
		{
			if (cb_getSyncProfileAuth == null)
				cb_getSyncProfileAuth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncProfileAuth);
			return cb_getSyncProfileAuth;
		}

		static IntPtr n_GetSyncProfileAuth (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path for getSyncProfileAuth, shaped like the others.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<OTProfileSyncParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SyncProfileAuth);
		}
#pragma warning restore 0169

		public virtual unsafe string? SyncProfileAuth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/method[@name='getSyncProfileAuth' and count(parameter)=0]"
			[Register ("getSyncProfileAuth", "()Ljava/lang/String;", "GetGetSyncProfileAuthHandler")]
			get {
				// Calls Java getSyncProfileAuth and converts the result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncProfileAuth.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTenantId;
#pragma warning disable 0169
		static Delegate GetGetTenantIdHandler ()
		{
			if (cb_getTenantId == null)
				cb_getTenantId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTenantId);
			return cb_getTenantId;
		}

		static IntPtr n_GetTenantId (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path for getTenantId, shaped like the others.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<OTProfileSyncParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TenantId);
		}
#pragma warning restore 0169

		public virtual unsafe string? TenantId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams']/method[@name='getTenantId' and count(parameter)=0]"
			[Register ("getTenantId", "()Ljava/lang/String;", "GetGetTenantIdHandler")]
			get {
				// Calls Java getTenantId and converts the result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTenantId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']"
		[Register ("com/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder", DoNotGenerateAcw=true)]
		public class OTProfileSyncParamsBuilder : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate lookup table for the builder's Java class. Inside the builder, _members
			/// hides the outer table, so every field and method key below is resolved against the
			/// builder class, not OTProfileSyncParams.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder", typeof (OTProfileSyncParamsBuilder));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/field[@name='a' and @jni-type='Ljava/lang/String;']"
			[Register ("a")]
			public string? A {
				get {
					// Reads the builder's own Java field a, which is distinct from field a on
					// OTProfileSyncParams.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("a.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("a.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/field[@name='b' and @jni-type='Ljava/lang/String;']"
			[Register ("b")]
			public string? B {
				get {
					// Same field pattern on the builder's field b.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("b.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("b.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/field[@name='c' and @jni-type='Ljava/lang/String;']"
			[Register ("c")]
			public string? C {
				get {
					// Same field pattern on the builder's field c.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/field[@name='d' and @jni-type='Ljava/lang/String;']"
			[Register ("d")]
			public string? D {
				get {
					// Same field pattern on the builder's field d.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("d.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/field[@name='e' and @jni-type='Ljava/lang/String;']"
			[Register ("e")]
			public string? E {
				get {
					// Same field pattern on the builder's field e.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("e.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("e.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						// Frees the temporary Java string after the builder field holds its own
						// reference.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Returns the builder's Java class handle, not the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base wrapper the builder's lookup table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					// Marks the builder binding level for the base wrapper's dispatch decisions.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java builder reference, with ownership decided by transfer.
			/// </summary>
			protected OTProfileSyncParamsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/constructor[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe OTProfileSyncParamsBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// No-argument Java constructor, so no argument buffer is needed. The runtime type
				// is passed so that subclasses allocate their own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the peer before the Java constructor runs, for the same reason as in
				// OTProfileSyncParams.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached callback for build, kept alive in a static field.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Runs when Java calls build on a builder whose managed type overrides Build. The
				// managed result is turned into a new local reference for Java to own.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/method[@name='newInstance' and count(parameter)=0]"
			[Register ("newInstance", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;", "")]
			public static unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder? NewInstance ()
			{
				// Static factory on the Java side. There is no instance and there are no
				// arguments, so null is passed for both.
				const string __id = "newInstance.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the returned builder reference as a managed peer and takes over
					// releasing the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate? cb_setIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetIdentifier_Ljava_lang_String_Handler ()
			{
				// Created lazily. The delegate type takes one object argument and returns an
				// object, matching setIdentifier's signature.
				if (cb_setIdentifier_Ljava_lang_String_ == null)
					cb_setIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIdentifier_Ljava_lang_String_);
				return cb_setIdentifier_Ljava_lang_String_;
			}

			static IntPtr n_SetIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
			{
				// Finds the managed builder for the Java receiver. The receiver reference stays
				// owned by the JNI call.
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the Java argument without freeing it, since Java owns that reference.
				string? identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
				// Calls the possibly overridden setter and returns its builder result to Java as a
				// new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetIdentifier (identifier));
			}
#pragma warning restore 0169

			static Delegate? cb_setSyncGroupId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSyncGroupId_Ljava_lang_String_Handler ()
			{
				if (cb_setSyncGroupId_Ljava_lang_String_ == null)
					cb_setSyncGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSyncGroupId_Ljava_lang_String_);
				return cb_setSyncGroupId_Ljava_lang_String_;
			}

			static IntPtr n_SetSyncGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncGroupId)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? syncGroupId = JNIEnv.GetString (native_syncGroupId, JniHandleOwnership.DoNotTransfer);
				// Same bridging for setSyncGroupId: convert the argument, call the managed setter,
				// and hand the returned builder back to Java.
				return JNIEnv.ToLocalJniHandle (__this.SetSyncGroupId (syncGroupId));
			}
#pragma warning restore 0169

			static Delegate? cb_setSyncProfile_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSyncProfile_Ljava_lang_String_Handler ()
			{
				if (cb_setSyncProfile_Ljava_lang_String_ == null)
					cb_setSyncProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSyncProfile_Ljava_lang_String_);
				return cb_setSyncProfile_Ljava_lang_String_;
			}

			static IntPtr n_SetSyncProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncProfile)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? syncProfile = JNIEnv.GetString (native_syncProfile, JniHandleOwnership.DoNotTransfer);
				// Same bridging for setSyncProfile.
				return JNIEnv.ToLocalJniHandle (__this.SetSyncProfile (syncProfile));
			}
#pragma warning restore 0169

			static Delegate? cb_setSyncProfileAuth_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSyncProfileAuth_Ljava_lang_String_Handler ()
			{
				if (cb_setSyncProfileAuth_Ljava_lang_String_ == null)
					cb_setSyncProfileAuth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSyncProfileAuth_Ljava_lang_String_);
				return cb_setSyncProfileAuth_Ljava_lang_String_;
			}

			static IntPtr n_SetSyncProfileAuth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncProfileAuth)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? syncProfileAuth = JNIEnv.GetString (native_syncProfileAuth, JniHandleOwnership.DoNotTransfer);
				// Same bridging for setSyncProfileAuth.
				return JNIEnv.ToLocalJniHandle (__this.SetSyncProfileAuth (syncProfileAuth));
			}
#pragma warning restore 0169

			static Delegate? cb_setTenantId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTenantId_Ljava_lang_String_Handler ()
			{
				if (cb_setTenantId_Ljava_lang_String_ == null)
					cb_setTenantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTenantId_Ljava_lang_String_);
				return cb_setTenantId_Ljava_lang_String_;
			}

			static IntPtr n_SetTenantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tenantId)
			{
				global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? tenantId = JNIEnv.GetString (native_tenantId, JniHandleOwnership.DoNotTransfer);
				// Same bridging for setTenantId.
				return JNIEnv.ToLocalJniHandle (__this.SetTenantId (tenantId));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams? Build ()
			{
				const string __id = "build.()Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams;";
				try {
					// Calls Java build on this builder. What the builder's state turns into is
					// decided by the Java method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned parameter object and takes ownership of its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/method[@name='setIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIdentifier", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;", "GetSetIdentifier_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder? SetIdentifier (string? identifier)
			{
				const string __id = "setIdentifier.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;";
				// Makes a temporary Java string for the argument. It is owned here and freed in
				// the finally block.
				IntPtr native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					// Calls Java setIdentifier with the one argument. The reply is whatever
					// builder reference Java returns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument string whether or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/method[@name='setSyncGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSyncGroupId", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;", "GetSetSyncGroupId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder? SetSyncGroupId (string? syncGroupId)
			{
				const string __id = "setSyncGroupId.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;";
				// Same argument handling as SetIdentifier, for setSyncGroupId.
				IntPtr native_syncGroupId = JNIEnv.NewString (syncGroupId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_syncGroupId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the builder that Java returns, so calls can be chained.
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_syncGroupId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/method[@name='setSyncProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSyncProfile", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;", "GetSetSyncProfile_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder? SetSyncProfile (string? syncProfile)
			{
				const string __id = "setSyncProfile.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;";
				// Same argument handling, for setSyncProfile.
				IntPtr native_syncProfile = JNIEnv.NewString (syncProfile);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_syncProfile);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary argument string.
					JNIEnv.DeleteLocalRef (native_syncProfile);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/method[@name='setSyncProfileAuth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSyncProfileAuth", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;", "GetSetSyncProfileAuth_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder? SetSyncProfileAuth (string? syncProfileAuth)
			{
				const string __id = "setSyncProfileAuth.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;";
				// Same argument handling, for setSyncProfileAuth.
				IntPtr native_syncProfileAuth = JNIEnv.NewString (syncProfileAuth);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_syncProfileAuth);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary argument string.
					JNIEnv.DeleteLocalRef (native_syncProfileAuth);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public.DataModel']/class[@name='OTProfileSyncParams.OTProfileSyncParamsBuilder']/method[@name='setTenantId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTenantId", "(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;", "GetSetTenantId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder? SetTenantId (string? tenantId)
			{
				const string __id = "setTenantId.(Ljava/lang/String;)Lcom/solvitro/otpublishers/headless/Public/DataModel/OTProfileSyncParams$OTProfileSyncParamsBuilder;";
				// Same argument handling, for setTenantId.
				IntPtr native_tenantId = JNIEnv.NewString (tenantId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tenantId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solvitro.Otpublishers.Headless.Public.DataModel.OTProfileSyncParams.OTProfileSyncParamsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary argument string after the call.
					JNIEnv.DeleteLocalRef (native_tenantId);
				}
			}

		}
	}
}
