/*
 * Wraps a Java style builder for View subclasses so that managed code can read, replace and
 * consume its programmatic style builder. Each member forwards to the Java method whose name and
 * JNI signature are spelled out in its __id string. The method is found through the shared
 * _members cache, and any returned reference is wrapped as a managed peer. The Java type parameter
 * V is recorded only as an attribute, so the managed class is not generic.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris {
	[global::Android.Runtime.Register ("com/airbnb/paris/ExtendableStyleBuilder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V extends android.view.View"})]
	public sealed partial class ExtendableStyleBuilder : global::Com.Airbnb.Paris.StyleBuilder {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='ExtendableStyleBuilder']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExtendableStyleBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when the runtime has already bound a Java object to this peer, so
			// only construction from the managed side creates a new Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		protected override unsafe global::Com.Airbnb.Paris.Styles.ProgrammaticStyle.Builder Builder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='ExtendableStyleBuilder']/method[@name='getBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBuilder", "()Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;", "")]
			get {
				const string __id = "getBuilder.()Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;";
				// The abstract invoke path dispatches virtually, so the builder comes from
				// whichever Java implementation the object actually has.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference; a null Java result
				// gives a null managed builder.
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.ProgrammaticStyle.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='ExtendableStyleBuilder']/method[@name='consumeProgrammaticStyleBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("consumeProgrammaticStyleBuilder", "()V", "")]
		public unsafe void ConsumeProgrammaticStyleBuilder ()
		{
			const string __id = "consumeProgrammaticStyleBuilder.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/class[@name='ExtendableStyleBuilder']/method[@name='setBuilder' and count(parameter)=1 and parameter[1][@type='com.airbnb.paris.styles.ProgrammaticStyle.Builder']]"
		[global::Android.Runtime.Register ("setBuilder", "(Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;)V", "")]
		public unsafe void SetBuilder (global::Com.Airbnb.Paris.Styles.ProgrammaticStyle.Builder value)
		{
			const string __id = "setBuilder.(Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null builder is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps value reachable until the Java call returns, so its handle cannot be released
			// while Java is still using it.
			global::System.GC.KeepAlive (value);
		}

		// The class name here must match the Java class exactly, because every __id in this file
		// is resolved against it.
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/airbnb/paris/ExtendableStyleBuilder", typeof (ExtendableStyleBuilder));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor was elided from existing C# code, but is required as the managed peer
		// can be constructed through this path from the C++ library.
		internal ExtendableStyleBuilder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
