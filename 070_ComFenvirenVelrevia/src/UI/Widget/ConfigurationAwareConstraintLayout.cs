/*
 * Binds an abstract Java ConstraintLayout subclass whose Java code asks for two layout resource
 * ids, one for landscape and one for portrait. C# code derives from
 * ConfigurationAwareConstraintLayout and overrides both properties; when Java calls the getters,
 * the Register attributes lead the runtime to the handler methods, whose n_ callbacks find the
 * managed object and return its override. The internal Invoker class works in the other direction:
 * it lets a Java instance be wrapped as this abstract type and forwards the property reads to the
 * Java implementation. The three public constructors each create the Java object with the matching
 * Java constructor.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Widget {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/widget/ConfigurationAwareConstraintLayout", DoNotGenerateAcw=true)]
	internal class ConfigurationAwareConstraintLayoutInvoker : ConfigurationAwareConstraintLayout {

		/// <summary>
		/// Used when the runtime must wrap an existing Java object as the abstract type; it binds
		/// the given handle without creating anything.
		/// </summary>
		public ConfigurationAwareConstraintLayoutInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']/method[@name='getLandscapeLayoutResId' and count(parameter)=0]"
		public override unsafe int LandscapeLayoutResId {
			[Register ("getLandscapeLayoutResId", "()I", "GetGetLandscapeLayoutResIdHandler")]
			get {
				const string __id = "getLandscapeLayoutResId.()I";
				// A virtual call, so the concrete Java implementation of the abstract getter is
				// the one that runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']/method[@name='getPortraitLayoutResId' and count(parameter)=0]"
		public override unsafe int PortraitLayoutResId {
			[Register ("getPortraitLayoutResId", "()I", "GetGetPortraitLayoutResIdHandler")]
			get {
				const string __id = "getPortraitLayoutResId.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Member table registered under the same Java class name but tied to the invoker type, so
		/// calls on wrapped Java instances resolve here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/widget/ConfigurationAwareConstraintLayout", typeof (ConfigurationAwareConstraintLayoutInvoker));
	}
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/widget/ConfigurationAwareConstraintLayout", DoNotGenerateAcw=true)]
	public abstract partial class ConfigurationAwareConstraintLayout : global::AndroidX.ConstraintLayout.Widget.ConstraintLayout {
		/// <summary>
		/// Cache the JNI callback delegates; each is created on the first request for its handler
		/// and then reused, so the delegate lives as long as the type.
		/// </summary>
		static Delegate cb_getLandscapeLayoutResId;
		static Delegate cb_getPortraitLayoutResId;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the Invoker and managed subclasses reach it through
		/// their own constructors.
		/// </summary>
		protected ConfigurationAwareConstraintLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/ui/widget/ConfigurationAwareConstraintLayout", typeof (ConfigurationAwareConstraintLayout));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']/constructor[@name='ConfigurationAwareConstraintLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ConfigurationAwareConstraintLayout (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Start, SetHandle and Finish run in this order so the new Java object is bound to
				// this wrapper before its construction is completed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']/constructor[@name='ConfigurationAwareConstraintLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ConfigurationAwareConstraintLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The attribute set is passed by its handle, and null becomes a Java null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both wrappers are kept alive until the Java constructor has used their handles.
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']/constructor[@name='ConfigurationAwareConstraintLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ConfigurationAwareConstraintLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The default style attribute is a plain int and needs no conversion or
				// keep-alive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']/method[@name='getLandscapeLayoutResId' and count(parameter)=0]"
		public abstract int LandscapeLayoutResId {
			// The third Register argument names the handler method that gives the runtime the
			// callback to bind when a managed subclass overrides this getter.
			[Register ("getLandscapeLayoutResId", "()I", "GetGetLandscapeLayoutResIdHandler")]
			get;
		}

		/// <summary>
		/// Builds the delegate on the first call by wrapping n_GetLandscapeLayoutResId through
		/// JNINativeWrapper, then returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetLandscapeLayoutResIdHandler ()
		{
			if (cb_getLandscapeLayoutResId == null)
				cb_getLandscapeLayoutResId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLandscapeLayoutResId);
			return cb_getLandscapeLayoutResId;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java `this`; it finds the managed
		/// object and returns its override's value as a JNI int.
		/// </summary>
		static int n_GetLandscapeLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call; the `!` asserts a
			// managed peer exists for a Java object that called into this callback.
			global::Com.Fenviren.Velrevia.UI.Widget.ConfigurationAwareConstraintLayout __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Widget.ConfigurationAwareConstraintLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual property read, so the managed subclass override supplies the id.
			return __this.LandscapeLayoutResId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.widget']/class[@name='ConfigurationAwareConstraintLayout']/method[@name='getPortraitLayoutResId' and count(parameter)=0]"
		public abstract int PortraitLayoutResId {
			[Register ("getPortraitLayoutResId", "()I", "GetGetPortraitLayoutResIdHandler")]
			get;
		}

		/// <summary>
		/// Same lazy caching as the landscape handler, for the portrait callback.
		/// </summary>
		static Delegate GetGetPortraitLayoutResIdHandler ()
		{
			if (cb_getPortraitLayoutResId == null)
				cb_getPortraitLayoutResId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPortraitLayoutResId);
			return cb_getPortraitLayoutResId;
		}

		static int n_GetPortraitLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object without taking ownership of the Java reference, as in
			// the landscape callback.
			global::Com.Fenviren.Velrevia.UI.Widget.ConfigurationAwareConstraintLayout __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Widget.ConfigurationAwareConstraintLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the portrait id from the managed subclass override.
			return __this.PortraitLayoutResId;
		}

	}
}
