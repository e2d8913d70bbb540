/*
 * Lets managed code call a Java ChannelItemLayoutListener, and lets Java reach a managed one,
 * through its two callbacks, each taking a single int. The constructor checks the handle against
 * the interface and keeps its runtime class with a global reference. Each outgoing call resolves
 * its method ID from that class on first use and then invokes it through JNI. Incoming calls enter
 * through the static n_ methods, which find the managed peer of the Java receiver and call the
 * matching interface method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/interface[@name='ChannelItemLayoutListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/ChannelItemLayoutListener", DoNotGenerateAcw=true)]
	internal class IChannelItemLayoutListenerInvoker : global::Java.Lang.Object, IChannelItemLayoutListener {
		/// <summary>
		/// Peer members for the interface's Java name; they supply java_class_ref for the type
		/// check and the ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/ChannelItemLayoutListener", typeof (IChannelItemLayoutListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class. It is kept for the object's
		/// lifetime, used for method lookups and freed by Dispose.
		/// </summary>
		IntPtr class_ref;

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

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted at most once, because the zero check and the reset make
			// repeated Dispose calls harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public static IChannelItemLayoutListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChannelItemLayoutListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle; an object of the wrong type
			// fails with InvalidCastException carrying its class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.ChannelItemLayoutListener"));
			return handle;
		}

		public IChannelItemLayoutListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local to the current JNI call, so a global
			// copy is made before the local one is deleted.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAiringLayout_I;
#pragma warning disable 0169
		static Delegate GetOnAiringLayout_IHandler ()
		{
			// The marshalling delegate is built once and cached in the static field.
			if (cb_onAiringLayout_I == null)
				cb_onAiringLayout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAiringLayout_I);
			return cb_onAiringLayout_I;
		}

		static void n_OnAiringLayout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// With DoNotTransfer, the receiver handle stays owned by the Java caller.
			IChannelItemLayoutListener __this = global::Java.Lang.Object.GetObject<IChannelItemLayoutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAiringLayout (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAiringLayout_I;
		public unsafe void OnAiringLayout (int p0)
		{
			// The method ID is resolved lazily against class_ref and cached per instance; the (I)V
			// signature must match the Java method.
			if (id_onAiringLayout_I == IntPtr.Zero)
				id_onAiringLayout_I = JNIEnv.GetMethodID (class_ref, "onAiringLayout", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAiringLayout_I, __args);
		}

		static Delegate? cb_onLiveAiringLayout_I;
#pragma warning disable 0169
		static Delegate GetOnLiveAiringLayout_IHandler ()
		{
			// Same lazy caching as for the airing layout callback.
			if (cb_onLiveAiringLayout_I == null)
				cb_onLiveAiringLayout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnLiveAiringLayout_I);
			return cb_onLiveAiringLayout_I;
		}

		static void n_OnLiveAiringLayout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IChannelItemLayoutListener __this = global::Java.Lang.Object.GetObject<IChannelItemLayoutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLiveAiringLayout (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLiveAiringLayout_I;
		public unsafe void OnLiveAiringLayout (int p0)
		{
			// Same first-call lookup as OnAiringLayout, under its own cached ID.
			if (id_onLiveAiringLayout_I == IntPtr.Zero)
				id_onLiveAiringLayout_I = JNIEnv.GetMethodID (class_ref, "onLiveAiringLayout", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLiveAiringLayout_I, __args);
		}

	}
}
