/*
 * Lets managed code call a Java object that implements ParentalBlockUnlocker through the
 * IParentalBlockUnlocker interface. The invoker first checks that the handle is an instance of
 * that interface. It then holds a global reference to the object's concrete class, resolves method
 * IDs against that class on first use and caches them per instance. Calls go straight through
 * JNIEnv with JValue arguments, and Dispose releases the class reference before the base releases
 * the object. The static n_ callbacks and their delegate getters run the other way, forwarding
 * Java calls to a managed implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol']/interface[@name='ParentalBlockUnlocker']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/parentalcontrol/ParentalBlockUnlocker", DoNotGenerateAcw=true)]
	internal class IParentalBlockUnlockerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. Method IDs
		/// are looked up against it, so the implementing class's methods are found. It is zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the interface itself. Validate uses it for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle as the interface type. transfer decides whether that
		/// peer takes over the reference.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// InvalidCastException, naming the actual Java class, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol.ParentalBlockUnlocker"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes the field, so a second Dispose does
		/// not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IParentalBlockUnlockerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current
			// native call. It is promoted to a global reference so it can outlive this
			// constructor, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getParentalBlockSuccessfullyUnlocked;
		#pragma warning disable 0169
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because the lookup uses this instance's class_ref. Zero means the
		/// method ID has not been looked up yet.
		/// </summary>
		IntPtr id_getParentalBlockSuccessfullyUnlocked;
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the LiveData held by the managed implementation.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}

		public global::AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
			get {
				if (id_getParentalBlockSuccessfullyUnlocked == IntPtr.Zero)
					id_getParentalBlockSuccessfullyUnlocked = JNIEnv.GetMethodID (class_ref, "getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;");
				// The method ID is looked up once. After that, the returned local reference is
				// owned by the LiveData wrapper because of TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (Handle, id_getParentalBlockSuccessfullyUnlocked), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}
		#pragma warning restore 0169

		IntPtr id_unlockParentalBlock_Ljava_lang_String_;
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. The ! operator tells the compiler to
			// assume it is not null.
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer)!;
			__this.UnlockParentalBlock (pin);
		}

		public unsafe void UnlockParentalBlock (string pin)
		{
			if (id_unlockParentalBlock_Ljava_lang_String_ == IntPtr.Zero)
				id_unlockParentalBlock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlockParentalBlock", "(Ljava/lang/String;)V");
			// Creates a local Java string for the pin, passes it as the only JValue argument, and
			// deletes it after the call.
			IntPtr native_pin = JNIEnv.NewString (pin);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_pin);
			JNIEnv.CallVoidMethod  (Handle, id_unlockParentalBlock_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_pin);
		}

		/// <summary>
		/// Supplies JniPeerMembers and java_class_ref. The interface calls above use class_ref and
		/// JNIEnv directly instead of this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/parentalcontrol/ParentalBlockUnlocker", typeof (IParentalBlockUnlockerInvoker));
	}

}
