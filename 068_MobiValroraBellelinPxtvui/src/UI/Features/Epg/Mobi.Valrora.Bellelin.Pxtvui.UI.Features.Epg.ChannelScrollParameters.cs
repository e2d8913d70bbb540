/*
 * Wraps a Java object built from two integers, a position and an offset, which are passed once to
 * the constructor and read back through the Position and Offset getters. Each getter calls the
 * matching Java method, and the n_ callbacks let Java reach a managed subclass's override of
 * either property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollParameters", DoNotGenerateAcw = true)]
	public class ChannelScrollParameters : global::Java.Lang.Object {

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
		/// Wraps an existing Java instance from its JNI reference instead of creating one.
		/// </summary>
		protected ChannelScrollParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelScrollParameters']/constructor[@name='ChannelScrollParameters' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe ChannelScrollParameters (int position, int offset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is binding this object to a Java instance
			// created from Java, so no new instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both ints go by value in constructor order, so nothing needs to be kept alive; new
			// ChannelScrollParameters(5, -120) passes 5, then -120, to the Java (II)V constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (offset);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		static Delegate cb_getOffset;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetOffset on first use and caches it; the Register attribute
		/// on Offset names this handler.
		/// </summary>
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOffset);
			return cb_getOffset;
		}

		/// <summary>
		/// Entry point for Java calls to getOffset on a managed subclass: finds the managed peer
		/// without taking the caller's reference and returns its Offset.
		/// </summary>
		static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Offset;
		}
#pragma warning restore 0169

		public virtual unsafe int Offset {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelScrollParameters']/method[@name='getOffset' and count(parameter)=0]"
			[Register ("getOffset", "()I", "GetGetOffsetHandler")]
			get {
				// Calls getOffset virtually, so an override in a subclass is the one that answers.
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method ("getOffset.()I", this, null);
				return __result;
			}
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Same path as n_GetOffset, for getPosition.
		/// </summary>
		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Position;
		}
#pragma warning restore 0169

		public virtual unsafe int Position {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelScrollParameters']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method ("getPosition.()I", this, null);
				return __result;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollParameters", typeof (ChannelScrollParameters));
	}
}
