/*
 * Wraps a Java class so managed code can build it from a ResourceProviders and ask it to turn an
 * error into a CommonErrorUI. The constructor must run first: it creates the Java object and binds
 * its handle to this wrapper, and every MapFrom call then runs against that handle. Each MapFrom
 * packs its arguments into a stack array of JNI values and calls the Java mapFrom overload named
 * by its JNI signature through the shared _members table. It then wraps the returned reference as
 * a managed CommonErrorUI.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Kotlin;

namespace Com.Syrelor.Velrevia.Kmm.UI {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Android callable wrapper
	/// is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/ui/CommonErrorUIMapper", DoNotGenerateAcw=true)]
	public sealed class CommonErrorUIMapper : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member and returns the JNI handle of the Java class that _members
		/// resolved from the registered name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table for the type, shared by every instance, that resolves the Java class
		/// and caches method IDs keyed by the name-plus-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/ui/CommonErrorUIMapper", typeof (CommonErrorUIMapper));

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer tells the base
		/// class whether this wrapper takes over the passed reference.
		/// </summary>
		internal CommonErrorUIMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUIMapper']/constructor[@name='CommonErrorUIMapper' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.resources.ResourceProviders']]"
		[Register (".ctor", "(Lcom/syrelor/velrevia/resources/ResourceProviders;)V", "")]
		public unsafe CommonErrorUIMapper (global::Com.Syrelor.Velrevia.Resources.ResourceProviders rp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// another one here would leave two Java instances for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java constructor parameter; stack memory needs no freeing and is
				// gone when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((rp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rp).Handle);
				// Creation is split in two: StartCreateInstance allocates the Java object for this
				// constructor signature. SetHandle must then bind it to this wrapper before
				// FinishCreateInstance, which receives this and runs the constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/resources/ResourceProviders;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/resources/ResourceProviders;)V", this, __args);
			} finally {
				// Keeps rp reachable until the Java call has returned, so the Java object whose
				// raw handle sits in __args is not released early by collection of its wrapper.
				global::System.GC.KeepAlive (rp);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUIMapper']/method[@name='mapFrom' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.kmm.Scene.Error']]"
		[Register ("mapFrom", "(Lcom/syrelor/velrevia/kmm/Scene$Error;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI MapFrom (global::Com.Syrelor.Velrevia.Kmm.Scene.Error errorScene)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorScene == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorScene).Handle);
				// Nonvirtual call to this class's own mapFrom; the overload is picked by the exact
				// signature string, not by the managed overload.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Lcom/syrelor/velrevia/kmm/Scene$Error;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;", this, __args);
				// Wraps the returned local reference, taking ownership of it so it is released; a
				// null result from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (errorScene);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUIMapper']/method[@name='mapFrom' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label']]"
		[Register ("mapFrom", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI MapFrom (string id, global::Com.Syrelor.Resources.Entity.UI.Label text)
		{
			// The managed string must become a Java string with its own local reference before it
			// can be passed.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string in finally, so the local reference is freed even when
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUIMapper']/method[@name='mapFrom' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("mapFrom", "(Ljava/lang/String;Ljava/lang/Throwable;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI MapFrom (string id, global::Java.Lang.Throwable error)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// Unlike the other overload, the second argument is a Java Throwable and is passed
				// by its handle, or as null.
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("mapFrom.(Ljava/lang/String;Ljava/lang/Throwable;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (error);
			}
		}

	}
}
