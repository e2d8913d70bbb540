/*
 * Binds the Java `BaseFragment` class, an AndroidX `Fragment` subclass, to C#. Calls from Java to
 * `canStartWithoutAppFullyInitialized` and `create` arrive through the handler methods. Each
 * handler builds one cached delegate, which recovers the managed object from the native `this`
 * pointer and calls the C# member. Calls in the other direction go to Java through `_members`. The
 * parameterless constructor creates the Java object itself.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
	[global::Android.Runtime.RegisterAttribute("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", DoNotGenerateAcw=true)]
	public abstract class BaseFragment : global::AndroidX.Fragment.App.Fragment
	{
		/// <summary>
		/// JNI class handle for the Java `BaseFragment`, taken from `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating a new one.
        /// </summary>
        protected BaseFragment(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe BaseFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first, so
			// returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// The runtime type is passed so that a subclass gets its own Java class. `SetHandle`
			// binds the new local reference to this object before `FinishCreateInstance` runs the
			// Java constructor.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_canStartWithoutAppFullyInitialized;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first lookup and reused afterwards.
		/// </summary>
		static Delegate GetCanStartWithoutAppFullyInitializedHandler ()
		{
			if (cb_canStartWithoutAppFullyInitialized == null)
				cb_canStartWithoutAppFullyInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanStartWithoutAppFullyInitialized);

			return cb_canStartWithoutAppFullyInitialized;
		}

		private static bool n_CanStartWithoutAppFullyInitialized (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the native `this` reference belongs to the JNI
			// caller and must not be released here.
			BaseFragment __this = global::Java.Lang.Object.GetObject<BaseFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanStartWithoutAppFullyInitialized ();
		}
#pragma warning restore 0169

		[Register ("canStartWithoutAppFullyInitialized", "()Z", "GetCanStartWithoutAppFullyInitializedHandler")]
		protected virtual unsafe bool CanStartWithoutAppFullyInitialized ()
		{
			// The key joins the method name with its JNI signature (`()Z`, no arguments, boolean
			// result).
			const string __id = "canStartWithoutAppFullyInitialized.()Z";
			try {
				// Virtual dispatch lets a Java override of this method decide the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Create_Landroid_os_Bundle_);

			return cb_create_Landroid_os_Bundle_;
		}

		private static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BaseFragment __this = global::Java.Lang.Object.GetObject<BaseFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java bundle arrives as a zero handle and reaches `Create` as null.
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Create (p0);
		}
#pragma warning restore 0169

        /// <summary>
        /// Subclasses implement this, and Java calls to `create` reach it through the handler
        /// above.
        /// </summary>
        [Register("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
        protected abstract void Create(global::Android.OS.Bundle p0);

        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", typeof(BaseFragment));
	}
}
