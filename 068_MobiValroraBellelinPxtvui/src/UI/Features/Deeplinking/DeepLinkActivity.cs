/*
 * Managed binding for a sealed Java activity that exposes only constructors. The handle-wrapping
 * constructor is internal, so only code in this assembly, such as the runtime's peer creation,
 * wraps an existing Java instance. The public default constructor creates the Java object itself
 * when no handle is bound yet.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deeplinking {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deeplinking']/class[@name='DeepLinkActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/deeplinking/DeepLinkActivity", DoNotGenerateAcw=true)]
	public sealed class DeepLinkActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		/// <summary>
		/// JNI member cache keyed to this Java class; the constructor looks up its method ID here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/deeplinking/DeepLinkActivity", typeof (DeepLinkActivity));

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
		/// Wraps an existing Java object; transfer decides whether the wrapper owns the reference.
		/// </summary>
		internal DeepLinkActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.deeplinking']/class[@name='DeepLinkActivity']/constructor[@name='DeepLinkActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeepLinkActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when Java already made the object and only its managed peer is being
			// built.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
