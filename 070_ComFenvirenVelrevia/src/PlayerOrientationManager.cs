/*
 * Gives managed code the Java PlayerOrientationManager. It is created with a landscape-only flag,
 * and then locks, unlocks or restores orientation for an Activity passed to each call. All four
 * methods follow one pattern. Each puts the activity's JNI handle, or a null handle for a null
 * activity, into a one-slot argument block. It then makes a nonvirtual void call by Java name and
 * signature, and keeps the activity alive until the call returns. Which orientation each call
 * sets, and any order the calls must follow, is decided inside the Java methods rather than here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='PlayerOrientationManager']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/PlayerOrientationManager", DoNotGenerateAcw = true)]
	public sealed partial class PlayerOrientationManager : global::Java.Lang.Object {
		/// <summary>
		/// Descriptor shared by the constructor and all four forwarding methods. Their Java method
		/// IDs are found through it by name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/PlayerOrientationManager", typeof (PlayerOrientationManager));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java manager has to be wrapped. This peer then adopts that object
		/// rather than creating one.
		/// </summary>
		internal PlayerOrientationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='PlayerOrientationManager']/method[@name='lockAppOrientation' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("lockAppOrientation", "(Landroid/app/Activity;)V", "")]
		public unsafe void LockAppOrientation (global::Android.App.Activity activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed on as a null Java reference. This wrapper does not
				// check for it.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Nonvirtual, so the lockAppOrientation declared on this Java class runs even if a
				// Java subclass overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("lockAppOrientation.(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Keeps the managed activity from being collected, and its Java reference from
				// being released, while Java still uses the handle copied above.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='PlayerOrientationManager']/method[@name='lockLandscape' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("lockLandscape", "(Landroid/app/Activity;)V", "")]
		public unsafe void LockLandscape (global::Android.App.Activity activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Same forwarding as LockAppOrientation, differing only in the Java method name
				// and its ID string.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("lockLandscape.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='PlayerOrientationManager']/method[@name='restoreAppOrientation' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("restoreAppOrientation", "(Landroid/app/Activity;)V", "")]
		public unsafe void RestoreAppOrientation (global::Android.App.Activity activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Forwards the activity alone. Apart from the constructor's flag, nothing else
				// from managed code reaches this object.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("restoreAppOrientation.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='PlayerOrientationManager']/method[@name='unlockLandscape' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("unlockLandscape", "(Landroid/app/Activity;)V", "")]
		public unsafe void UnlockLandscape (global::Android.App.Activity activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Same pattern again: activity handle in, nothing returned, and the activity kept
				// alive until the call is done.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("unlockLandscape.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='PlayerOrientationManager']/constructor[@name='PlayerOrientationManager' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe PlayerOrientationManager (bool isLandscapeOnly)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound handle means there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed to the Java constructor as a JNI boolean. This type has no
			// setter, so the flag is the only configuration managed code supplies.
			__args [0] = new JniArgumentValue (isLandscapeOnly);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			// Binding the handle between the two creation phases lets FinishCreateInstance
			// complete setup against this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

	}
}
