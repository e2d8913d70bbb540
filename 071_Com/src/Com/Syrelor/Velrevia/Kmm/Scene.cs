/*
 * Exposes the Java class com/syrelor/velrevia/kmm/Scene and its three nested subclasses, Data,
 * Error and Loading, to .NET through JNI. Each type keeps a static JniPeerMembers table keyed by
 * its own Java class name, and every Java call of that type is looked up through it by method name
 * and JNI signature. Constructors create the Java object and bind its handle to the managed peer.
 * Accessors convert the returned local reference into a managed string or peer and release it. The
 * abstract Scene also registers native callbacks so that Java calls to isRefreshing() and
 * getName() reach a managed override. New local references made for arguments are deleted in
 * finally blocks, and managed arguments passed only by handle are kept alive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Kmm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/Scene", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
	public abstract partial class Scene : global::Java.Lang.Object {
		// Peer table for "com/syrelor/velrevia/kmm/Scene"; every JNI lookup made by Scene goes
		// through it. Each nested class holds its own table so its calls resolve against its own
		// Java class.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/Scene", typeof (Scene));
		// Raw JNI handle of the Java class for use inside the assembly; `new` hides the inherited
		// member of the same name.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands this type's table to the base Java.Lang.Object code, so shared machinery resolves
		// members against Scene rather than a base class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Class handle and managed type that the runtime treats as the boundary between this
		// binding and managed types derived from it.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists instead of creating one; transfer tells the peer
		// whether to take over the passed reference or leave it with the caller.
		protected Scene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene']/constructor[@name='Scene' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Scene (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a non-zero Handle means this peer is already
			// bound to a Java object, for example when Java created the object and the runtime
			// built the managed peer; creating a second Java instance must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, matching the signature
				// "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V": one object argument and a
				// void return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is passed as a null JNI reference; otherwise its existing handle
				// is used as is, so no local reference is made here and none has to be deleted.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passing this.GetType() lets a managed subclass be created as its own Java type
				// rather than plain Scene. StartCreateInstance and FinishCreateInstance must run
				// in this order, with SetHandle between them, so the peer is bound before
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				// TransferLocalRef gives the returned local reference to the peer, which owns it
				// from here; the caller must not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Only the marker's raw handle went to Java, so the managed marker is kept
				// reachable until the call is over.
				GC.KeepAlive (_constructor_marker);
			}
		}

		// One delegate shared by all instances, built on first request and then reused.
		static Delegate? cb_isRefreshing;
#pragma warning disable 0169
		// Named in the Register attribute on IsRefreshing; the runtime uses it to route Java's
		// isRefreshing() to n_IsRefreshing when a managed subclass is registered.
		static Delegate GetIsRefreshingHandler ()
		{
			// The lazy initialisation takes no lock; if two threads race, each may build a
			// delegate, and both wrap the same method.
			if (cb_isRefreshing is null)
				cb_isRefreshing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRefreshing);
			return cb_isRefreshing;
		}

		// Java-to-managed entry point. It finds the managed peer for native__this without taking
		// over that reference (DoNotTransfer), then reads IsRefreshing, which runs the subclass
		// override.
		static bool n_IsRefreshing (IntPtr jnienv, IntPtr native__this)
		{
			// The ! assumes that any Java object reaching this callback already has a managed
			// peer.
			global::Com.Syrelor.Velrevia.Kmm.Scene __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRefreshing;
		}
#pragma warning restore 0169

		public abstract bool IsRefreshing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene']/method[@name='isRefreshing' and count(parameter)=0]"
			[Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
			get;
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Kmm.Scene __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed Name into a new Java string local reference, which is
			// handed back to Java as the method result.
			return Android.Runtime.JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Abstract like IsRefreshing; the nested classes implement both by calling the Java
		// getters.
		public abstract string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/Scene$Data", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
		public sealed partial class Data : global::Com.Syrelor.Velrevia.Kmm.Scene {
			// Peer table for Scene$Data. Data's calls must use this table and not Scene's, because
			// methods such as getData and copy exist only on Scene$Data.
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/Scene$Data", typeof (global::Com.Syrelor.Velrevia.Kmm.Scene.Data));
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

			// Used by the runtime to wrap an existing Scene$Data object; being internal, outside
			// code can create new objects only through the public constructor.
			internal Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/constructor[@name='Scene.Data' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;Z)V", "")]
			public unsafe Data (string? name, global::Java.Lang.Object? data, bool isRefreshing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// NewString gives a Java string local reference, or a null reference for a null
				// name, and ToLocalJniHandle gives a fresh local reference to data's Java object.
				// Both are owned here and deleted in finally.
				IntPtr local_name = JNIEnv.NewString (name);
				IntPtr local_data = JNIEnv.ToLocalJniHandle (data);
				try {
					// Three slots in signature order: "(Ljava/lang/String;Ljava/lang/Object;Z)V"
					// reads as String name, Object data and boolean isRefreshing, with a void
					// return.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (local_name);
					__args [1] = new JniArgumentValue (local_data);
					// The bool is passed by value as a JNI boolean, the Z in the signature, so it
					// needs no cleanup.
					__args [2] = new JniArgumentValue (isRefreshing);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;Z)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;Z)V", this, __args);
				} finally {
					// Once the constructor has returned, Java holds whatever references it needs,
					// so these local references can go; leaving them would use up the thread's
					// local-reference table in long loops.
					JNIEnv.DeleteLocalRef (local_name);
					JNIEnv.DeleteLocalRef (local_data);
					// data reached Java only through a copied handle, so its managed peer is kept
					// reachable up to this point.
					GC.KeepAlive (data);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/method[@name='isRefreshing' and count(parameter)=0]"
			[Register ("isRefreshing", "()Z", "")]
			public override unsafe bool IsRefreshing {
				// InvokeAbstractBooleanMethod dispatches virtually, so the isRefreshing() of the
				// object's actual Java class runs. The id "isRefreshing.()Z" joins the Java name
				// with its signature: no arguments, boolean result.
				get {
					const string __id = "isRefreshing.()Z";

					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			public override unsafe string Name {
				get {
					const string __id = "getName.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed one and, because of
					// TransferLocalRef, deletes the returned local reference. A null Java result
					// still comes back as null; the ! only silences the nullable warning.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string Component1 ()
			{
				// Kotlin data-class accessor; by that language's convention, component1 returns
				// the first constructor value, here the String name. The call is nonvirtual and
				// bound to Scene$Data's own method.
				const string __id = "component1.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object? Component2 ()
			{
				// Second constructor value, the data object, returned as a plain Java.Lang.Object.
				// The DATA type parameter has no .NET counterpart, so callers must convert the
				// result to the type they expect.
				const string __id = "component2.()Ljava/lang/Object;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives null when Java
				// returned null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				// Third constructor value, the isRefreshing flag, read from Scene$Data's
				// component3().
				const string __id = "component3.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
			[Register ("copy", "(Ljava/lang/String;Ljava/lang/Object;Z)Lcom/syrelor/velrevia/kmm/Scene$Data;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Kmm.Scene.Data Copy (string? name, global::Java.Lang.Object? data, bool isRefreshing)
			{
				// Asks Java to build a new Scene$Data from the three values. Unlike Kotlin's copy,
				// there are no defaults here, so every value must be passed, including those that
				// stay the same; for example, Copy(Name, GetData(), true) changes only the flag.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/Object;Z)Lcom/syrelor/velrevia/kmm/Scene$Data;";

				// Argument references are made and freed exactly as in the constructor.
				IntPtr local_name = JNIEnv.NewString (name);
				IntPtr local_data = JNIEnv.ToLocalJniHandle (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (local_name);
					__args [1] = new JniArgumentValue (local_data);
					__args [2] = new JniArgumentValue (isRefreshing);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned local reference is handed to a new Data peer, which owns it
					// from here.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene.Data> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (local_name);
					JNIEnv.DeleteLocalRef (local_data);
					GC.KeepAlive (data);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Data']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object? GetData ()
			{
				// Java getter for the data value; by Kotlin's data-class convention it is the same
				// value Component2 returns.
				const string __id = "getData.()Ljava/lang/Object;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/Scene$Error", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
		public sealed partial class Error : global::Com.Syrelor.Velrevia.Kmm.Scene {
			// Peer table for Scene$Error, which has the same shape as Data but holds an error
			// object where Data holds data.
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/Scene$Error", typeof (global::Com.Syrelor.Velrevia.Kmm.Scene.Error));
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

			// Wraps an existing Scene$Error object for the runtime; outside code uses the public
			// constructor.
			internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/constructor[@name='Scene.Error' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;Z)V", "")]
			public unsafe Error (string? name, global::Java.Lang.Object? error, bool isRefreshing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The error object goes to Java through a new local reference, or a null reference
				// if error is null, which finally deletes after construction.
				IntPtr local_name = JNIEnv.NewString (name);
				IntPtr local_error = JNIEnv.ToLocalJniHandle (error);
				try {
					// Slot order follows "(Ljava/lang/String;Ljava/lang/Object;Z)V": name, error,
					// isRefreshing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (local_name);
					__args [1] = new JniArgumentValue (local_error);
					__args [2] = new JniArgumentValue (isRefreshing);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;Z)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;Z)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (local_name);
					JNIEnv.DeleteLocalRef (local_error);
					// Keeps the managed error peer reachable until Java has finished with its
					// handle.
					GC.KeepAlive (error);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/method[@name='isRefreshing' and count(parameter)=0]"
			[Register ("isRefreshing", "()Z", "")]
			public override unsafe bool IsRefreshing {
				get {
					const string __id = "isRefreshing.()Z";

					// Virtual dispatch, so the Java class's own isRefreshing() answers.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			public override unsafe string Name {
				get {
					const string __id = "getName.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Copies the Java string and frees the returned local reference; a null result
					// is still returned as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string Component1 ()
			{
				const string __id = "component1.()Ljava/lang/String;";

				// First constructor value, the name.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object? Component2 ()
			{
				const string __id = "component2.()Ljava/lang/Object;";

				// Second constructor value, the error object; the ERROR type parameter is lost on
				// the .NET side, so callers convert it themselves.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				const string __id = "component3.()Z";

				// Third constructor value, the isRefreshing flag.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
			[Register ("copy", "(Ljava/lang/String;Ljava/lang/Object;Z)Lcom/syrelor/velrevia/kmm/Scene$Error;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Kmm.Scene.Error Copy (string? name, global::Java.Lang.Object? error, bool isRefreshing)
			{
				// Builds a new Scene$Error from all three values; nothing is defaulted, so
				// unchanged values must be passed again.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/Object;Z)Lcom/syrelor/velrevia/kmm/Scene$Error;";

				IntPtr local_name = JNIEnv.NewString (name);
				IntPtr local_error = JNIEnv.ToLocalJniHandle (error);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (local_name);
					__args [1] = new JniArgumentValue (local_error);
					__args [2] = new JniArgumentValue (isRefreshing);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// A new Error peer takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (local_name);
					JNIEnv.DeleteLocalRef (local_error);
					GC.KeepAlive (error);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Error']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object? GetError ()
			{
				const string __id = "getError.()Ljava/lang/Object;";

				// Java getter for the error value, the same value Component2 returns by Kotlin's
				// data-class convention.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Loading']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/Scene$Loading", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"DATA", "ERROR"})]
		public sealed partial class Loading : global::Com.Syrelor.Velrevia.Kmm.Scene {
			// Peer table for Scene$Loading, which carries only a name and the refreshing flag,
			// with no data or error object.
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/Scene$Loading", typeof (global::Com.Syrelor.Velrevia.Kmm.Scene.Loading));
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

			internal Loading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Loading']/constructor[@name='Scene.Loading' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Z)V", "")]
			public unsafe Loading (string? name, bool isRefreshing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Only the name needs a local reference; the bool goes by value, so finally
				// deletes just local_name.
				IntPtr local_name = JNIEnv.NewString (name);
				try {
					// Two slots following "(Ljava/lang/String;Z)V": a String and then a boolean,
					// with a void return.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (local_name);
					__args [1] = new JniArgumentValue (isRefreshing);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (local_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Loading']/method[@name='isRefreshing' and count(parameter)=0]"
			[Register ("isRefreshing", "()Z", "")]
			public override unsafe bool IsRefreshing {
				get {
					const string __id = "isRefreshing.()Z";

					// Virtual dispatch to the object's own isRefreshing().
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Loading']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			public override unsafe string Name {
				get {
					const string __id = "getName.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the name and frees the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Loading']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string Component1 ()
			{
				const string __id = "component1.()Ljava/lang/String;";

				// First constructor value, the name.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Loading']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Z", "")]
			public unsafe bool Component2 ()
			{
				// With no payload, the second component is the isRefreshing flag, not an object as
				// in Data and Error.
				const string __id = "component2.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm']/class[@name='Scene.Loading']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[Register ("copy", "(Ljava/lang/String;Z)Lcom/syrelor/velrevia/kmm/Scene$Loading;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Kmm.Scene.Loading Copy (string? name, bool isRefreshing)
			{
				// Builds a new Scene$Loading from both values; both must be given, since nothing
				// is defaulted.
				const string __id = "copy.(Ljava/lang/String;Z)Lcom/syrelor/velrevia/kmm/Scene$Loading;";

				IntPtr local_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (local_name);
					__args [1] = new JniArgumentValue (isRefreshing);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// A new Loading peer takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.Scene.Loading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (local_name);
				}
			}
		}
	}
}
