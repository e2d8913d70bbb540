/*
 * Managed peer for a Java item that holds an active flag and a minimum age rating. Each property
 * accessor calls the matching Java accessor through JNI. Each accessor also has a static callback
 * path, so Java calls on a managed subclass reach the overridden property. The boolean crosses as
 * a plain value in both directions. The age rating crosses as an object reference, wrapped into a
 * managed object on the way in and unwrapped to its handle on the way out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlItem']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlItem", DoNotGenerateAcw=true)]
	public class ParentalControlItem : global::Java.Lang.Object
	{
		static Delegate cb_isActive;
		#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that the Register attribute on the `Active` getter names as its
		/// connector; created once, then reused.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Java-to-managed path for `isActive`. It resolves the peer without taking ownership and
		/// returns the bool directly, so no handle conversion is needed.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Active;
		}
		#pragma warning restore 0169

		static Delegate cb_setActive_Z;
		#pragma warning disable 0169
		static Delegate GetSetActive_ZHandler ()
		{
			if (cb_setActive_Z == null)
				cb_setActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActive_Z);
			return cb_setActive_Z;
		}

		/// <summary>
		/// The incoming Java boolean is passed straight into the managed `Active` setter, which may
		/// be overridden.
		/// </summary>
		static void n_SetActive_Z (IntPtr jnienv, IntPtr native__this, bool active)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Active = active;
		}
		#pragma warning restore 0169

		static Delegate cb_getMinimumAge;
		#pragma warning disable 0169
		static Delegate GetGetMinimumAgeHandler ()
		{
			if (cb_getMinimumAge == null)
				cb_getMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMinimumAge);
			return cb_getMinimumAge;
		}

		/// <summary>
		/// Returns the managed `MinimumAge` as a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinimumAge);
		}
		#pragma warning restore 0169

		static Delegate cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		#pragma warning disable 0169
		static Delegate GetSetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// Java-to-managed path for `setMinimumAge`. Both the item and the rating handles stay
		/// owned by the caller, hence DoNotTransfer on each lookup.
		/// </summary>
		static void n_SetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rating)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero `native_rating` handle yields null here, so the setter can receive null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge native_rating_managed = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_rating, JniHandleOwnership.DoNotTransfer);
			__this.MinimumAge = native_rating_managed;
		}
		#pragma warning restore 0169

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object handle; ownership follows `transfer`.
		/// </summary>
		protected ParentalControlItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlItem']/constructor[@name='ParentalControlItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParentalControlItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object for the runtime type, so subclasses keep their own Java
			// type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before the Java constructor finishes, so callbacks during
			// construction resolve to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the JNI class and method lookups that every accessor below uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlItem", typeof (ParentalControlItem));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlItem']/method[@name='isActive' and count(parameter)=0]"
		public virtual unsafe bool Active {
			[Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				const string __id = "isActive.()Z";
				// Calls the Java getter virtually, so a Java-side override is honoured; the
				// jboolean result needs no conversion.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setActive", "(Z)V", "GetSetActive_ZHandler")]
			set {
				const string __id = "setActive.(Z)V";
				// One argument slot on the stack avoids a heap allocation for the single boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlItem']/method[@name='getMinimumAge' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge MinimumAge {
			[Register ("getMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetMinimumAgeHandler")]
			get {
				const string __id = "getMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
				// The result is a local reference; TransferLocalRef lets GetObject take it over
				// and release it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, so Java receives null. Any other value is
					// cast to `Java.Lang.Object` to get its underlying handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the JNI call returns, so its handle cannot be
					// released by collection mid-call. Being in `finally`, it also runs when the
					// call throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
