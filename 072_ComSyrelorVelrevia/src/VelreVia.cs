/*
 * Wraps a Java class that exposes an INSTANCE field. Its static calls pass an InitParams object to
 * initialize, and add or remove analytics event listeners. An instance event turns those listener
 * calls into a .NET EventHandler. InitParams comes either from its five-argument constructor or
 * from the nested Builder, whose setters each call Java and return a Builder so they chain before
 * Build. Every member reaches Java through a class-specific static XAPeerMembers table, keyed by
 * JNI name and signature strings that must match the Java class exactly. Object arguments travel
 * as raw handles; string arguments travel as short-lived Java local references that are deleted in
 * finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/VelreVia", DoNotGenerateAcw=true)]
	public sealed class VelreVia : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Syrelor.Velrevia.VelreVia Instance {
			get {
				// Each read fetches the static INSTANCE field through JNI, so nothing is cached on
				// the managed side. TransferLocalRef hands the returned local reference to
				// GetObject, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreVia> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/syrelor/velrevia/VelreVia;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member of this class: static methods, static fields and the class handle
		/// all look up their JNI IDs through this table, using the name.signature strings passed to
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/VelreVia", typeof (VelreVia));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		internal VelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia']/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.analytics.VelreViaEventListener']]"
		[Register ("addEventListener", "(Lcom/syrelor/velrevia/analytics/VelreViaEventListener;)V", "")]
		public static unsafe void AddEventListener (global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListener? listener)
		{
			// The try/finally exists so that GC.KeepAlive still runs after the call if Java
			// throws.
			try {
				// There is one stack-allocated slot per Java parameter, and the buffer lives only
				// for this call, so nothing is left to free.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener becomes a Java null. A non-null listener must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException before Java is called.
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addEventListener.(Lcom/syrelor/velrevia/analytics/VelreViaEventListener;)V", __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call returns, so collection
				// cannot release its handle while Java is still reading it.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.VelreVia.InitParams']]"
		[Register ("initialize", "(Lcom/syrelor/velrevia/VelreVia$InitParams;)V", "")]
		public static unsafe void Initialize (global::Com.Syrelor.Velrevia.VelreVia.InitParams? @params)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Uses the same marshalling as AddEventListener: the InitParams handle fills the
				// single slot matching the (VelreVia$InitParams;)V signature, or Java null goes
				// there when @params is null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Lcom/syrelor/velrevia/VelreVia$InitParams;)V", __args);
			} finally {
				// For the same reason as in AddEventListener, the InitParams wrapper must outlive
				// the JNI call that reads its handle.
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.analytics.VelreViaEventListener']]"
		[Register ("removeEventListener", "(Lcom/syrelor/velrevia/analytics/VelreViaEventListener;)V", "")]
		public static unsafe void RemoveEventListener (global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListener? listener)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Mirrors AddEventListener; only the JNI method name in the lookup string differs.
				_members.StaticMethods.InvokeVoidMethod ("removeEventListener.(Lcom/syrelor/velrevia/analytics/VelreViaEventListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Holds the listener implementor created for Event only weakly, so this field alone does
		/// not keep it alive. The add and remove paths both read and update it by ref.
		/// </summary>
		WeakReference? weak_implementor_AddEventListener;
		/// <summary>
		/// Subscribing turns .NET handlers into calls on a Java listener object. The listener is
		/// registered through the static AddEventListener, so Java holds it class-wide, while the
		/// slot above belongs to this wrapper instance.
		/// </summary>
		public event global::System.EventHandler<global::Com.Syrelor.Velrevia.Analytics.RewindEventEventArgs>? Event {
			add {
				// EventHelper is given the weak slot, the factory below, the static registration
				// call, and a lambda that appends value to the implementor's Handler delegate. The
				// generic arguments name the Java interface and its managed implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListener, global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						__CreateIVelreViaEventListenerImplementor,
						AddEventListener,
						__h => __h.Handler += value);
			}
			remove {
				// EventHelper is given the implementor's __IsEmpty test and RemoveEventListener as
				// the unregister call, plus a lambda that detaches value from Handler.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListener, global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListenerImplementor.__IsEmpty,
						RemoveEventListener,
						__h => __h.Handler -= value);
			}
		}

		global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListenerImplementor __CreateIVelreViaEventListenerImplementor ()
		{
			// This is the factory handed to EventHelper; it gives the new implementor this
			// wrapper, tying the implementor to the instance whose Event was subscribed.
			return new global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListenerImplementor (this);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/VelreVia$InitParams", DoNotGenerateAcw=true)]
		public sealed class InitParams : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// This table is separate from VelreVia's because the nested Java class has its own JNI
			/// name, with $ marking the nesting.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/VelreVia$InitParams", typeof (InitParams));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			internal InitParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams']/constructor"
			[Register (".ctor", "(Landroid/content/Context;Lcom/syrelor/velrevia/domain/Environment;Lcom/syrelor/velrevia/VelreViaLayoutDirection;Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe InitParams (global::Android.Content.Context? context, global::Com.Syrelor.Velrevia.Domain.Environment? environment, global::Com.Syrelor.Velrevia.VelreViaLayoutDirection? layoutDirection, string? zentemexCode, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (unchecked ((global::System.IntPtr) 0), JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a handle is already attached, so an already-bound wrapper does
				// not create a second Java object. A normal call starts from the zero handle given
				// to the base constructor.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Created before the try so that the finally can always delete it; it is a JNI
				// local reference holding a Java copy of zentemexCode.
				IntPtr native_zentemexCode = global::Android.Runtime.JNIEnv.NewString (zentemexCode);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
					// Slots follow the JNI signature order: context, environment, layoutDirection,
					// the string, then the DefaultConstructorMarker. Null objects go across as
					// Java null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue ((layoutDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutDirection).Handle);
					__args [3] = new global::Java.Interop.JniArgumentValue (native_zentemexCode);
					__args [4] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Object creation is split into steps. StartCreateInstance receives the
					// runtime type and arguments and returns the new reference, and SetHandle
					// binds that reference to this wrapper. FinishCreateInstance then receives
					// this, so the binding must come between the two.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/syrelor/velrevia/domain/Environment;Lcom/syrelor/velrevia/VelreViaLayoutDirection;Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/syrelor/velrevia/domain/Environment;Lcom/syrelor/velrevia/VelreViaLayoutDirection;Ljava/lang/String;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Runs even if construction throws, freeing the local string reference. The
					// KeepAlive calls below hold the argument wrappers until both create steps
					// have finished.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zentemexCode);
					GC.KeepAlive (context);
					GC.KeepAlive (environment);
					GC.KeepAlive (layoutDirection);
					GC.KeepAlive (_constructor_marker);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams']/method[@name='getContext' and count(parameter)=0]"
			public unsafe global::Android.Content.Context? Context {
				[Register ("getContext", "()Landroid/content/Context;", "")]
				get {
					const string __id = "getContext.()Landroid/content/Context;";
					// Makes a non-virtual call of getContext on this object with no arguments. The
					// result's local reference is handed to GetObject with TransferLocalRef, so
					// the wrapper takes ownership of it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams']/method[@name='getEnvironment' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Velrevia.Domain.Environment Environment {
				[Register ("getEnvironment", "()Lcom/syrelor/velrevia/domain/Environment;", "")]
				get {
					const string __id = "getEnvironment.()Lcom/syrelor/velrevia/domain/Environment;";
					// Follows the same pattern as Context: a fresh JNI call runs on every read,
					// and nothing is cached in the wrapper.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Environment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams']/method[@name='getLayoutDirection' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Velrevia.VelreViaLayoutDirection? LayoutDirection {
				[Register ("getLayoutDirection", "()Lcom/syrelor/velrevia/VelreViaLayoutDirection;", "")]
				get {
					const string __id = "getLayoutDirection.()Lcom/syrelor/velrevia/VelreViaLayoutDirection;";
					// Returns a VelreViaLayoutDirection wrapper for whichever constant the Java
					// object holds.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreViaLayoutDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams']/method[@name='getZentemexCode' and count(parameter)=0]"
			public unsafe string? ZentemexCode {
				[Register ("getZentemexCode", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getZentemexCode.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Strings come back through JNIEnv.GetString instead of GetObject, which
					// converts the Java string to a .NET string and releases the local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']"
			[global::Android.Runtime.Register ("com/syrelor/velrevia/VelreVia$InitParams$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Has its own JNI name with two $ separators, for a class nested two levels deep.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/VelreVia$InitParams$Builder", typeof (global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder));

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}


				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}


				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']/constructor"
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (unchecked ((global::System.IntPtr) 0), JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a handle is already attached, the same as the InitParams
					// constructor.
					if (Handle != global::System.IntPtr.Zero)
						return;

					// The ()V signature takes no arguments, so the argument pointer is null.
					// SetHandle again sits between the start and finish steps.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lcom/syrelor/velrevia/VelreVia$InitParams;", "")]
				public unsafe global::Com.Syrelor.Velrevia.VelreVia.InitParams Build ()
				{
					// __id pairs the Java method name with its JNI descriptor and is used as the
					// lookup key in _members.
					const string __id = "build.()Lcom/syrelor/velrevia/VelreVia$InitParams;";
					// Asks the Java builder for its InitParams. A typical chain is new
					// Builder().SetApplicationContext(ctx).SetEnvironment(env).SetLayoutDirection(VelreViaLayoutDirection.Rtl).Build().
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreVia.InitParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']/method[@name='setApplicationContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
				[Register ("setApplicationContext", "(Landroid/content/Context;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;", "")]
				public unsafe global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder SetApplicationContext (global::Android.Content.Context? context)
				{
					const string __id = "setApplicationContext.(Landroid/content/Context;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
						// Each setter returns the Builder that Java returns, wrapped through
						// GetObject, which is what lets calls chain.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Keeps the context wrapper alive until Java has received the handle.
						GC.KeepAlive (context);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']/method[@name='setBaseUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Obsolete ("deprecated")]
				[Register ("setBaseUrl", "(Ljava/lang/String;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;", "")]
				public unsafe global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder SetBaseUrl (string? baseUrl)
				{
					const string __id = "setBaseUrl.(Ljava/lang/String;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;";
					// This setter is marked obsolete, so callers get a compiler warning. baseUrl
					// travels as a temporary Java string rather than an object handle, which is
					// why the finally uses DeleteLocalRef instead of GC.KeepAlive.
					IntPtr native_baseUrl = global::Android.Runtime.JNIEnv.NewString (baseUrl);
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_baseUrl);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseUrl);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']/method[@name='setEnvironment' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.domain.Environment']]"
				[Register ("setEnvironment", "(Lcom/syrelor/velrevia/domain/Environment;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;", "")]
				public unsafe global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder SetEnvironment (global::Com.Syrelor.Velrevia.Domain.Environment? environment)
				{
					const string __id = "setEnvironment.(Lcom/syrelor/velrevia/domain/Environment;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null environment is sent as Java null, the same rule as for the other
						// object setters.
						__args [0] = new global::Java.Interop.JniArgumentValue ((environment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) environment).Handle);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (environment);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']/method[@name='setLayoutDirection' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.VelreViaLayoutDirection']]"
				[Register ("setLayoutDirection", "(Lcom/syrelor/velrevia/VelreViaLayoutDirection;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;", "")]
				public unsafe global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder SetLayoutDirection (global::Com.Syrelor.Velrevia.VelreViaLayoutDirection? layoutDirection)
				{
					const string __id = "setLayoutDirection.(Lcom/syrelor/velrevia/VelreViaLayoutDirection;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// For example, passing VelreViaLayoutDirection.Rtl sends the handle of the
						// Java RTL constant, read through that static property.
						__args [0] = new global::Java.Interop.JniArgumentValue ((layoutDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutDirection).Handle);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (layoutDirection);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreVia.InitParams.Builder']/method[@name='setZenteMexAccountCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setZenteMexAccountCode", "(Ljava/lang/String;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;", "")]
				public unsafe global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder SetZenteMexAccountCode (string? code)
				{
					const string __id = "setZenteMexAccountCode.(Ljava/lang/String;)Lcom/syrelor/velrevia/VelreVia$InitParams$Builder;";
					// The account code is converted to a Java string local reference before the
					// call and deleted afterwards, whether or not Java throws.
					IntPtr native_code = global::Android.Runtime.JNIEnv.NewString (code);
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_code);
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreVia.InitParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
					}
				}

			}
		}
	}
}
