/*
 * Wraps an existing Java class that carries a single name string, with the same JNI binding
 * pattern as CastItem. The Name getter and setter call the Java getName and setName methods
 * through the shared _members table. The n_* callbacks let Java reach a managed override of Name,
 * and their delegates are cached on first use.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/Environment", DoNotGenerateAcw=true)]
	public class Environment : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by name and caches the method IDs for the calls below; the class
		/// name must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/Environment", typeof (Environment));

		internal new static IntPtr class_ref {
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

		protected Environment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Environment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle means a Java peer is already attached, so a second Java object
			// must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type lets a managed subclass create its own Java class, and SetHandle
			// takes ownership of the new reference before FinishCreateInstance completes
			// construction.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getName;
		static Delegate cb_setName_Ljava_lang_String_;
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// The local Java string is deleted in the finally block even if setName throws.
				IntPtr native_name = Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// The Java object reference is borrowed, so the wrapper is looked up with
			// DoNotTransfer; the returned string is a new local reference owned by the Java
			// caller.
			Mobi.Valrora.Bellelin.Pxtvui.Models.Environment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.Name);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Environment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Environment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed argument is copied into a managed string without being freed.
			string name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			__this.Name = name;
		}
	}
}
