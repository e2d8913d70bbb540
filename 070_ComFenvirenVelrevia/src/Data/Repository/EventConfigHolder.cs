/*
 * Lets managed code drive a Java object of class
 * com/fenviren/velrevia/data/repository/EventConfigHolder through JNI. Each member forwards to the
 * Java method named in its Register attribute and converts strings and objects across the
 * boundary. The managed wrapper keeps only a handle, and the Java object holds whatever state the
 * calls act on. SaveByUrl and GetByUrl take a url string together with an EventConfig, while Reset
 * and the EventConfig getter take no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Repository {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/repository/EventConfigHolder", DoNotGenerateAcw=true)]
	public sealed class EventConfigHolder : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and method lookups for this type. Each call looks up its Java
		/// method by a "name.signature" string, so the signature must match the Java method exactly
		/// or the call cannot be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/repository/EventConfigHolder", typeof (EventConfigHolder));
		
		
		/// <summary>
		/// Raw JNI handle of the Java class, for other binding code in the same assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// wrapper binds to, both taken from the shared member cache.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		 /// <summary>
		 /// Used by the runtime to wrap a Java instance that already exists. The transfer argument
		 /// decides whether this wrapper takes over the given reference.
		 /// </summary>
		 internal EventConfigHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='EventConfigHolder']/constructor[@name='EventConfigHolder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public EventConfigHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java instance is bound and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes two steps that share the "()V" signature. The first obtains the Java
			// instance and passes its local reference to SetHandle for ownership, and the second
			// completes construction.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig EventConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='EventConfigHolder']/method[@name='getEventConfig' and count(parameter)=0]"
			[Register ("getEventConfig", "()Lcom/fenviren/velrevia/domain/entity/EventConfig;", "")]
			get {
				// The call returns a local reference. GetObject wraps it and, because of
				// TransferLocalRef, takes it over, and a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventConfig.()Lcom/fenviren/velrevia/domain/entity/EventConfig;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='EventConfigHolder']/method[@name='getByUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByUrl", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/EventConfig;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig GetByUrl (string url)
		{
			// The url is copied into a Java string. Its local reference is deleted in finally, so
			// it is released even if the Java call throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// One JNI argument slot on the stack holds the string handle for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig __ret = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getByUrl.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/EventConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='EventConfigHolder']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			// Non-virtual call with no arguments; any effect lies entirely in the Java method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("reset.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='EventConfigHolder']/method[@name='saveByUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.EventConfig']]"
		[Register ("saveByUrl", "(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/EventConfig;)V", "")]
		public unsafe void SaveByUrl (string url, global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig eventConfig)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// A null eventConfig is passed to Java as a null reference rather than throwing
				// here.
				__args [1] = new JniArgumentValue (eventConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventConfig).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("saveByUrl.(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/EventConfig;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// Keeps the managed wrapper, and with it the handle passed in the arguments, alive
				// until the Java call has returned.
				GC.KeepAlive (eventConfig);
			}
		}
		
	}
}
