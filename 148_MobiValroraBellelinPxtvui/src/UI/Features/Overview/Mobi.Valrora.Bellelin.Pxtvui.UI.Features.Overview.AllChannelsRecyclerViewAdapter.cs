/*
 * Wraps a sealed Java RecyclerView adapter for channels. Managed code can construct it with a
 * click listener, read or set the selected position and submit a channel list. RecyclerView can
 * ask it to count items and to create and bind view holders. Every member forwards to the Java
 * implementation over JNI through _members. Its own methods use nonvirtual calls, since the class
 * is sealed. The methods inherited from RecyclerView.Adapter are called as abstract methods that
 * the Java class implements. No Register attribute here names a callback handler, so this type
 * adds no Java-to-managed entry points.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview {
	// Metadata.xml XPath class reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsRecyclerViewAdapter", DoNotGenerateAcw=true)]
	public sealed partial class AllChannelsRecyclerViewAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {
		/// <summary>
		/// JNI handle of the bound Java adapter class, read from _members and hiding the base
		/// class's class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited invocation code this class's member table instead of the
		/// RecyclerView.Adapter one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0022:Use expression body for methods", Justification = "Conditional operator interacts poorly with sizeof in C# 6 https://github.com/dotnet/roslyn/issues/16829")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Internal, so only this assembly can wrap an existing Java adapter; transfer decides
		/// whether the wrapper owns the reference.
		/// </summary>
		internal AllChannelsRecyclerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/constructor[@name='AllChannelsRecyclerViewAdapter' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.common.listeners.ChannelAdapterClickListener']]"
		[global::Android.Runtime.Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener;)V", "")]
		public unsafe AllChannelsRecyclerViewAdapter (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener channelSelectedListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already bound during base construction means the Java adapter exists, so
			// creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to get its handle, so an implementation
				// that is not one throws InvalidCastException; null goes to Java as a null
				// reference.
				__args [0] = new JniArgumentValue ((channelSelectedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelSelectedListener).Handle);
				// Two-step creation: the new Java reference is bound with SetHandle before
				// FinishCreateInstance completes construction with the same signature and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable until the constructor call over JNI has returned.
				global::System.GC.KeepAlive (channelSelectedListener);
			}
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener ChannelSelectedListener {
			// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/method[@name='getChannelSelectedListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChannelSelectedListener", "()Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener;", "")]
			get {
				const string __id = "getChannelSelectedListener.()Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListener;";
				// Nonvirtual call to the Java getter. The returned local reference is handed to a
				// wrapper typed as the listener interface, which takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe int ItemCount {
			// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/method[@name='getItemCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemCount", "()I", "")]
			get {
				const string __id = "getItemCount.()I";
			
					// getItemCount is abstract in RecyclerView.Adapter, so this reaches the Java
					// class's implementation. The int comes back directly with no wrapper.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				
			}
		}

		public unsafe int SelectedPosition {
			// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/method[@name='getSelectedPosition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedPosition", "()I", "")]
			get {
				const string __id = "getSelectedPosition.()I";
				// Plain int read from Java with no range check in this wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/method[@name='setSelectedPosition' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSelectedPosition", "(I)V", "")]
			set {
				const string __id = "setSelectedPosition.(I)V";
				// value is passed as a JNI int, so SelectedPosition = 3 calls
				// setSelectedPosition(3) on the Java adapter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null holder goes to Java as a null reference; position is passed through
				// unchanged.
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", this, __args);
			} finally {
				// Keeps holder reachable until onBindViewHolder returns, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (holder);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (viewType);
				// The parent and viewType arrive at the Java onCreateViewHolder unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, __args);
				// Wraps the returned ViewHolder and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps parent reachable until the JNI call returns.
				global::System.GC.KeepAlive (parent);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRecyclerViewAdapter']/method[@name='submitChannels' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.channel.AllChannelsChannel&gt;']]"
		[global::Android.Runtime.Register ("submitChannels", "(Ljava/util/List;)V", "")]
		public unsafe void SubmitChannels (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel>? newList)
		{
			const string __id = "submitChannels.(Ljava/util/List;)V";
			// Converts newList into a Java list held by a local reference. The finally block
			// deletes it after submitChannels returns or throws, and keeps newList alive until
			// then.
			IntPtr native_newList = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.AllChannelsChannel>.ToLocalJniHandle (newList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newList);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newList);
				global::System.GC.KeepAlive (newList);
			}
		}

		/// <summary>
		/// Java class name and managed type used by every call in this adapter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsRecyclerViewAdapter", typeof (AllChannelsRecyclerViewAdapter));
	}
}
#pragma warning restore 1591
