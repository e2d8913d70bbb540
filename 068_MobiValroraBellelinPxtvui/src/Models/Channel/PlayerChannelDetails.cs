/*
 * Exposes a Java channel-details object to .NET as a managed peer that is also an Android
 * Parcelable, so it can be written to a Parcel and built from one. Its two boolean properties and
 * its parceling methods forward through JNI to the Java object behind Handle, looking up each
 * method by name and signature in the shared _members table. The static n_ callbacks handle calls
 * in the other direction. When Java calls describeContents, writeToParcel or a flag accessor on an
 * object backed by a managed subclass, the registered delegate finds the managed peer and calls
 * its virtual member, so C# overrides take effect. Creator only reads the Java CREATOR field that
 * the Parcelable contract requires; it does not define one.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannelDetails']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails", DoNotGenerateAcw=true)]
	public partial class PlayerChannelDetails : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel, global::Android.OS.IParcelable {
		/// <summary>
		/// Lookup table for this class's Java counterpart; every constructor, property, method and
		/// static field access in this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/channel/PlayerChannelDetails", typeof (PlayerChannelDetails));

		[Register ("CREATOR")]
		public static new IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field on every access and wraps the result;
				// TransferLocalRef releases the local reference the read returns.
				return global::Java.Lang.Object.GetObject<IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI class handle; new hides the BaseChannel member of the same name.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object for the runtime; transfer says whether this peer takes
		/// ownership of javaReference.
		/// </summary>
		protected PlayerChannelDetails (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isBroadcastEnabled;
#pragma warning disable 0169
		static Delegate GetIsBroadcastEnabledHandler ()
		{
			// Lazy, unlocked caching: a race only builds a second equivalent delegate around the
			// same n_IsBroadcastEnabled.
			if (cb_isBroadcastEnabled == null)
				cb_isBroadcastEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBroadcastEnabled);
			return cb_isBroadcastEnabled;
		}

		static bool n_IsBroadcastEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BroadcastEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setBroadcastEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBroadcastEnabled_ZHandler ()
		{
			if (cb_setBroadcastEnabled_Z == null)
				cb_setBroadcastEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBroadcastEnabled_Z);
			return cb_setBroadcastEnabled_Z;
		}

		static void n_SetBroadcastEnabled_Z (IntPtr jnienv, IntPtr native__this, bool broadcastEnabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastEnabled = broadcastEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Flag stored in the Java object; each access is a single JNI call, and this type caches
		/// nothing.
		/// </summary>
		public virtual unsafe bool BroadcastEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannelDetails']/method[@name='isBroadcastEnabled' and count(parameter)=0]"
			[Register ("isBroadcastEnabled", "()Z", "GetIsBroadcastEnabledHandler")]
			get {
				const string __id = "isBroadcastEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBroadcastEnabled", "(Z)V", "GetSetBroadcastEnabled_ZHandler")]
			set {
				const string __id = "setBroadcastEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isUserTVSubscribedChannel;
#pragma warning disable 0169
		static Delegate GetIsUserTVSubscribedChannelHandler ()
		{
			if (cb_isUserTVSubscribedChannel == null)
				cb_isUserTVSubscribedChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserTVSubscribedChannel);
			return cb_isUserTVSubscribedChannel;
		}

		static bool n_IsUserTVSubscribedChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserTVSubscribedChannel;
		}
#pragma warning restore 0169

		static Delegate cb_setUserTVSubscribedChannel_Z;
#pragma warning disable 0169
		static Delegate GetSetUserTVSubscribedChannel_ZHandler ()
		{
			if (cb_setUserTVSubscribedChannel_Z == null)
				cb_setUserTVSubscribedChannel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUserTVSubscribedChannel_Z);
			return cb_setUserTVSubscribedChannel_Z;
		}

		static void n_SetUserTVSubscribedChannel_Z (IntPtr jnienv, IntPtr native__this, bool userTVSubscribedChannel)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserTVSubscribedChannel = userTVSubscribedChannel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as BroadcastEnabled, bound to isUserTVSubscribedChannel and
		/// setUserTVSubscribedChannel.
		/// </summary>
		public virtual unsafe bool UserTVSubscribedChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannelDetails']/method[@name='isUserTVSubscribedChannel' and count(parameter)=0]"
			[Register ("isUserTVSubscribedChannel", "()Z", "GetIsUserTVSubscribedChannelHandler")]
			get {
				const string __id = "isUserTVSubscribedChannel.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setUserTVSubscribedChannel", "(Z)V", "GetSetUserTVSubscribedChannel_ZHandler")]
			set {
				const string __id = "setUserTVSubscribedChannel.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe PlayerChannelDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is activating this peer for a Java-created
			// object, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PlayerChannelDetails (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/os/Parcel;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null @in is passed to Java as a null Parcel reference.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// StartCreateInstance and FinishCreateInstance get the same signature and argument
				// buffer, so the Java constructor runs with this Parcel.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps @in reachable until the Java constructor has returned, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (@in);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Runs when Java calls describeContents; the managed result is returned to Java as a plain
		/// int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannelDetails']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Dispatches to the Java describeContents; a managed subclass override is reached
			// through n_DescribeContents instead.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Runs when Java calls writeToParcel. The Parcel reference stays owned by the Java caller,
		/// so it is wrapped without transfer, and flags is cast back to the enum before the virtual
		/// call.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannelDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Example: a Java flags value of 1 becomes ParcelableWriteFlags.ReturnValue; a value
			// with no named member still passes through unchanged, because the cast does not
			// check.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannelDetails']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum crosses JNI as its underlying int, the reverse of the cast in
				// n_WriteToParcel.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until the Java call returns, so its handle is not released
				// while Java writes into it.
				GC.KeepAlive (dest);
			}
		}
	}
}
