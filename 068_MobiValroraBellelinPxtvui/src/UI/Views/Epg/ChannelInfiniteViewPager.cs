/*
 * Binds an existing Java ViewPager subclass to .NET so managed code can create it and read its
 * current position through JNI. The static peer-member table supplies the Java class handle and
 * the method lookups used by both constructors and the CurrentPos getter. When Java calls
 * getCurrentPos on a managed subclass, it arrives through the cached native callback.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg
{
    /// <summary>
    /// DoNotGenerateAcw means the Java class must already exist instead of being generated from
    /// this type.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/views/epg/ChannelInfiniteViewPager", DoNotGenerateAcw = true)]
    public class ChannelInfiniteViewPager : AndroidX.ViewPager.Widget.ViewPager
    {
		private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/views/epg/ChannelInfiniteViewPager", typeof(ChannelInfiniteViewPager));

		/// <summary>
		/// Created once by GetGetCurrentPosHandler and reused on later lookups.
		/// </summary>
		private static Delegate cb_getCurrentPos;

		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		protected ChannelInfiniteViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ChannelInfiniteViewPager(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so the Java constructor is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				// The new reference is attached to this object before FinishCreateInstance runs
				// the Java constructor, so the managed peer is known if Java calls back during
				// construction.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps context reachable until the JNI call has finished with its raw handle.
				GC.KeepAlive(context);
			}
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ChannelInfiniteViewPager(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				GC.KeepAlive(context);
				GC.KeepAlive(attrs);
			}
		}

		private static Delegate GetGetCurrentPosHandler()
		{
			if (cb_getCurrentPos == null)
				cb_getCurrentPos = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCurrentPos));
			return cb_getCurrentPos;
		}

		private static int n_GetCurrentPos(IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java instance without taking ownership of the JNI
			// reference.
			var pager = Java.Lang.Object.GetObject<ChannelInfiniteViewPager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return pager.CurrentPos;
		}

		public virtual unsafe int CurrentPos
		{
			[Register("getCurrentPos", "()I", "GetGetCurrentPosHandler")]
			get
			{
				// A virtual call, so an override of getCurrentPos in a Java subclass is used.
				int result = _members.InstanceMethods.InvokeVirtualInt32Method("getCurrentPos.()I", this, null);
				return result;
			}
		}
	}
}
