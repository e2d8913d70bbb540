/*
 * Binds a Java OrientationLocker, a subclass of Android's OrientationEventListener that holds an
 * Activity and exposes calls that lock, unlock or snap the screen orientation. Every member goes
 * through the shared _members table. Properties and most methods use nonvirtual JNI calls, so the
 * Java class's own implementation runs. OnOrientationChanged instead uses the abstract-method
 * path, which dispatches on the object's runtime class. The public constructor creates the Java
 * instance and binds it to this peer before the Java constructor runs. The nested Companion class
 * is a bare peer with no callable members here.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/OrientationLocker", DoNotGenerateAcw=true)]
	public sealed class OrientationLocker : global::Android.Views.OrientationEventListener {
		/// <summary>
		/// Class handle resolved through _members, internal so other code in the assembly can reach
		/// the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type both point at this binding's own Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference.
		/// </summary>
		internal OrientationLocker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe OrientationLocker (global::Android.App.Activity activity)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a non-zero Handle here means the peer is
			// already bound to a Java object and creating another instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// This is a two-step creation. StartCreateInstance allocates the Java object,
				// SetHandle binds it to this peer and takes over the local reference, and only
				// then does FinishCreateInstance run the (Activity) constructor. That way the
				// object is already attached to this peer while its Java constructor executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Keeps the activity wrapper alive until the JNI call that uses its raw handle has
				// finished.
				GC.KeepAlive (activity);
			}
		}

		public unsafe global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "")]
			get {
				// Reads the activity on each get and wraps the returned local reference, taking
				// ownership of it; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getActivity.()Landroid/app/Activity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='setActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register ("setActivity", "(Landroid/app/Activity;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to setActivity as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setActivity.(Landroid/app/Activity;)V", this, __args);
				} finally {
					// Keeps the value wrapper alive until the JNI call that read its handle has
					// completed.
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool IsCurrentOrientationPortrait {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='isCurrentOrientationPortrait' and count(parameter)=0]"
			[Register ("isCurrentOrientationPortrait", "()Z", "")]
			get {
				// Asks the Java object on every read; the answer is not stored here.
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCurrentOrientationPortrait.()Z", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='disableRotation' and count(parameter)=0]"
		[Register ("disableRotation", "()V", "")]
		public unsafe void DisableRotation ()
		{
			// Being a nonvirtual invoke, this runs OrientationLocker's own disableRotation even if
			// the Java object is of a subclass that overrides it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("disableRotation.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='enableRotation' and count(parameter)=0]"
		[Register ("enableRotation", "()V", "")]
		public unsafe void EnableRotation ()
		{
			// Nonvirtual call to enableRotation with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("enableRotation.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='lockLandscape' and count(parameter)=0]"
		[Register ("lockLandscape", "()V", "")]
		public unsafe void LockLandscape ()
		{
			// Nonvirtual call to lockLandscape with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("lockLandscape.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='onOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onOrientationChanged", "(I)V", "")]
		public override unsafe void OnOrientationChanged (int orientation)
		{
			// The orientation int goes by value in a one-slot stack array. Unlike the other
			// members, this uses InvokeAbstractVoidMethod, which dispatches to the Java object's
			// own override.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (orientation);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onOrientationChanged.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker']/method[@name='removeLandscapeLockAndSnapToPortrait' and count(parameter)=0]"
		[Register ("removeLandscapeLockAndSnapToPortrait", "()V", "")]
		public unsafe void RemoveLandscapeLockAndSnapToPortrait ()
		{
			// Nonvirtual call to removeLandscapeLockAndSnapToPortrait with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeLandscapeLockAndSnapToPortrait.()V", this, null);
		}

		/// <summary>
		/// Member table tied to the Java class name and this sealed type; class_ref and both
		/// threshold members read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/OrientationLocker", typeof (OrientationLocker));

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='OrientationLocker.Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/OrientationLocker$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// new hides an inherited class_ref, so this returns the Companion class handle and not
			/// the base one.
			/// </summary>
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
			/// Only wraps existing Java objects; no public constructor is offered.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Separate member table for the Companion class, keyed by its nested Java name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/OrientationLocker$Companion", typeof (Companion));
		}
	}
}
