/*
 * Wraps a sealed Java subclass of Glide's AppGlideModule, giving managed code its class handle and
 * a parameterless constructor; it declares no methods of its own, so all calls go through
 * inherited members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='PxAppGlideModule']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/PxAppGlideModule", DoNotGenerateAcw=true)]
	public sealed class PxAppGlideModule : global::Bumptech.Glide.Module.AppGlideModule {
		/// <summary>
		/// Binds this wrapper to the named Java class; class_ref and the threshold properties below
		/// all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/PxAppGlideModule", typeof (PxAppGlideModule));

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

		/// <summary>
		/// Runtime-only constructor for wrapping a Java instance that already exists.
		/// </summary>
		internal PxAppGlideModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui']/class[@name='PxAppGlideModule']/constructor[@name='PxAppGlideModule' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PxAppGlideModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object first, so
			// construction stops here instead of making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The null argument array matches the empty ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
