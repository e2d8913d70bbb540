/*
 * Wraps a sealed Java ViewHolder for one channel row. The constructor binds a new Java holder to a
 * given View, SetData passes an AllChannelsChannel to it, and SetSelected passes a flag. Each
 * method is a nonvirtual JNI call through _members. Reference arguments stay reachable until the
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview {
	// Metadata.xml XPath class reference: path="/package/class[@name='AllChannelsViewHolder']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsViewHolder", DoNotGenerateAcw=true)]
	public sealed partial class AllChannelsViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {
		/// <summary>
		/// JNI handle of the bound Java holder class, hiding the base class's class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0022:Use expression body for methods", Justification = "Conditional operator interacts poorly with sizeof in C# 6 https://github.com/dotnet/roslyn/issues/16829")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives inherited invocation code this class's member table instead of the
			// RecyclerView.ViewHolder one.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal wrapper for an existing Java holder; transfer decides ownership of the
		/// reference.
		/// </summary>
		internal AllChannelsViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='AllChannelsViewHolder']/constructor[@name='AllChannelsViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe AllChannelsViewHolder (global::Android.Views.View view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound during base construction means the Java holder exists, so
			// creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// view is cast to Java.Lang.Object for its handle; a null view is sent as a Java
				// null reference.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The new reference is bound with SetHandle before construction is completed with
				// the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps view reachable until the constructor call over JNI returns.
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsViewHolder']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.AllChannelsChannel']]"
		[global::Android.Runtime.Register ("setData", "(Lmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V", "")]
		public unsafe void SetData (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel channel)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The channel's handle comes from IJavaPeerable.PeerReference instead of a
				// Java.Lang.Object cast, and null is sent as a Java null reference.
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) channel).PeerReference.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setData.(Lmobi/valrora/bellelin/pxtvui/models/channel/AllChannelsChannel;)V", this, __args);
			} finally {
				// Keeps channel reachable so its handle is valid for the whole call.
				global::System.GC.KeepAlive (channel);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsViewHolder']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setSelected", "(Z)V", "")]
		public unsafe void SetSelected (bool selected)
		{
			const string __id = "setSelected.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// selected is sent as a JNI boolean, so SetSelected(true) calls setSelected(true) on
			// the Java holder.
			__args [0] = new JniArgumentValue (selected);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Java class name and managed type used by every call in this holder.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsViewHolder", typeof (AllChannelsViewHolder));
	}
}
#pragma warning restore 1591
