/*
 * Wraps a Java display-listener object so managed code can call it, and so Java can call back into
 * managed overrides. Each overridable method has three parts: a static delegate built on first
 * use, a static n_ trampoline that turns the JNI this-pointer into the managed peer and calls the
 * virtual method, and the virtual method itself, which calls the Java method through the shared
 * _members table. A managed subclass override is therefore reached from Java through the
 * trampoline, while the base body runs the Java code. Instance returns the object from Java's
 * static getInstance as a managed peer.
 */
using System;
using Android.Hardware.Display;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.displays']/class[@name='MultiDisplayController']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/displays/MultiDisplayController", DoNotGenerateAcw=true)]
	public class MultiDisplayController : global::Java.Lang.Object, global::Android.Hardware.Display.DisplayManager.IDisplayListener {
		/// <summary>
		/// Every property and call in this class resolves its Java class and method IDs through
		/// _members, so this class string must match the Java class name exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/displays/MultiDisplayController", typeof (MultiDisplayController));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper stands for. The base class uses them to tell this class apart from a
		/// managed subclass when it decides how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the JNI reference it is given.
		/// </summary>
		protected MultiDisplayController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.displays']/class[@name='MultiDisplayController']/method[@name='getInstance' and count(parameter)=0]/return"
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController Instance {
			[Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/utils/displays/MultiDisplayController;", "")]
			get {
				// The static call returns a local reference. TransferLocalRef lets the peer lookup
				// reuse or create the managed wrapper and then release that local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lmobi/valrora/bellelin/pxtvui/utils/displays/MultiDisplayController;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached for the whole process and created on the first request, so the delegate is built
		/// only once however often the method is registered.
		/// </summary>
		static Delegate? cb_multipleDisplaysConnected;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on MultipleDisplaysConnected; the runtime calls it
		/// when it binds the Java native method to managed code.
		/// </summary>
		static Delegate GetMultipleDisplaysConnectedHandler ()
		{
			if (cb_multipleDisplaysConnected is null)
				cb_multipleDisplaysConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MultipleDisplaysConnected);
			return cb_multipleDisplaysConnected;
		}

		static IntPtr n_MultipleDisplaysConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI this-reference belongs to the caller; the
			// lookup only finds or creates the managed peer for it.
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed LiveData into a new local reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.MultipleDisplaysConnected ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.displays']/class[@name='MultiDisplayController']/method[@name='multipleDisplaysConnected' and count(parameter)=0]"
		[Register ("multipleDisplaysConnected", "()Landroidx/lifecycle/LiveData;", "GetMultipleDisplaysConnectedHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData MultipleDisplaysConnected ()
		{
			// Virtual dispatch by name and signature reaches whichever override the actual Java
			// object's class provides.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("multipleDisplaysConnected.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_onDisplayAdded_I;
#pragma warning disable 0169
		static Delegate GetOnDisplayAdded_IHandler ()
		{
			if (cb_onDisplayAdded_I is null)
				cb_onDisplayAdded_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDisplayAdded_I);
			return cb_onDisplayAdded_I;
		}

		/// <summary>
		/// Java's display-added callback arrives here with the display id as a plain int and is
		/// passed to OnDisplayAdded, so a managed override sees it.
		/// </summary>
		static void n_OnDisplayAdded_I (IntPtr jnienv, IntPtr native__this, int displayId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDisplayAdded (displayId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.displays']/class[@name='MultiDisplayController']/method[@name='onDisplayAdded' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDisplayAdded", "(I)V", "GetOnDisplayAdded_IHandler")]
		public virtual unsafe void OnDisplayAdded (int displayId)
		{
			// A single argument slot is allocated on the stack. The int is copied into it, so
			// nothing has to be kept alive after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (displayId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDisplayAdded.(I)V", this, __args);
		}

		static Delegate? cb_onDisplayChanged_I;
#pragma warning disable 0169
		static Delegate GetOnDisplayChanged_IHandler ()
		{
			if (cb_onDisplayChanged_I is null)
				cb_onDisplayChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDisplayChanged_I);
			return cb_onDisplayChanged_I;
		}

		/// <summary>
		/// Same path as the added callback: the display id from Java goes through the managed peer
		/// to the virtual OnDisplayChanged.
		/// </summary>
		static void n_OnDisplayChanged_I (IntPtr jnienv, IntPtr native__this, int displayId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDisplayChanged (displayId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.displays']/class[@name='MultiDisplayController']/method[@name='onDisplayChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDisplayChanged", "(I)V", "GetOnDisplayChanged_IHandler")]
		public virtual unsafe void OnDisplayChanged (int displayId)
		{
			// The display id is copied into one stack slot, as in OnDisplayAdded.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (displayId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDisplayChanged.(I)V", this, __args);
		}

		static Delegate? cb_onDisplayRemoved_I;
#pragma warning disable 0169
		static Delegate GetOnDisplayRemoved_IHandler ()
		{
			if (cb_onDisplayRemoved_I is null)
				cb_onDisplayRemoved_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDisplayRemoved_I);
			return cb_onDisplayRemoved_I;
		}

		/// <summary>
		/// Java's removal callback arrives here and goes to the virtual OnDisplayRemoved on the
		/// managed peer.
		/// </summary>
		static void n_OnDisplayRemoved_I (IntPtr jnienv, IntPtr native__this, int displayId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDisplayRemoved (displayId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.displays']/class[@name='MultiDisplayController']/method[@name='onDisplayRemoved' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDisplayRemoved", "(I)V", "GetOnDisplayRemoved_IHandler")]
		public virtual unsafe void OnDisplayRemoved (int displayId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (displayId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDisplayRemoved.(I)V", this, __args);
		}

		static Delegate? cb_start_Z;
#pragma warning disable 0169
		static Delegate GetStart_ZHandler ()
		{
			if (cb_start_Z is null)
				cb_start_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Start_Z);
			return cb_start_Z;
		}

		/// <summary>
		/// The marshaller delivers the JNI boolean argument as a managed bool before it reaches
		/// Start.
		/// </summary>
		static void n_Start_Z (IntPtr jnienv, IntPtr native__this, bool allowMultipleDisplays)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Displays.MultiDisplayController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start (allowMultipleDisplays);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.displays']/class[@name='MultiDisplayController']/method[@name='start' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("start", "(Z)V", "GetStart_ZHandler")]
		public virtual unsafe void Start (bool allowMultipleDisplays)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is stored as a JNI boolean in the only slot; the signature (Z)V must match
			// this single boolean argument.
			__args [0] = new JniArgumentValue (allowMultipleDisplays);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("start.(Z)V", this, __args);
		}

	}
}
