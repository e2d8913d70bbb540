/*
 * Exposes a Java RecyclerView view holder class to C#, so managed code can construct it, call its
 * bind methods and override them. Each bind method comes in three parts: a public virtual wrapper
 * that packs its arguments into JNI values and calls the Java method, a static n_ callback that
 * Java invokes and that turns raw handles back into managed objects before calling that virtual
 * wrapper, and a getter that creates and caches a delegate to the callback for the runtime. All of
 * them share the one static _members table, which resolves the Java class and looks up methods by
 * name and signature string. A C# override of a bind method is thereby reached from Java, while a
 * plain call from C# reaches the Java implementation.
 */
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Series;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using System;
using Android.Views;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	/// <summary>
	/// Maps this managed type to the named Java class; DoNotGenerateAcw tells the build not to emit
	/// a Java wrapper class for it, because the Java class it names is the real implementation
	/// being mirrored here.
	/// </summary>
	[Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder", DoNotGenerateAcw=true)]
	public class SwimlaneItemViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
	{

		/// <summary>
		/// Raw JNI class handle of the Java class, read from the shared _members table; it hides
		/// the base class's class_ref so code in this assembly gets this class and not ViewHolder.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's own member table, so lookups made through
		/// the base run against this Java type rather than against ViewHolder.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ExplicitInterfaceImplementation", Justification="Only used internally for static registration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The jclass handle of this binding's Java type, taken from the same _members entry as
		/// class_ref, which the base object machinery uses as this type's reference class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ExplicitInterfaceImplementation", Justification="Only used internally for static registration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, paired with ThresholdClass above so both describe
		/// the same binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:ExplicitInterfaceImplementation", Justification="Only used internally for static registration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, treating the given reference as transfer
		/// directs, without creating anything on the Java side.
		/// </summary>
		protected SwimlaneItemViewHolder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through its constructor that takes a View and attaches it to
		/// this managed object.
		/// </summary>
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe SwimlaneItemViewHolder (global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, as when Java itself built
			// the instance and the runtime is creating this peer for it; making a second Java
			// object here would leave the peer pointing at the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack, matching the single View parameter in the
				// signature string; it is only valid for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null itemView becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// Passing GetType() rather than this class lets a managed subclass create an
				// instance of its own Java class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", GetType (), __args);
				// The peer takes over the returned local reference before FinishCreateInstance
				// runs, so the handle is already in place if the Java constructor calls back into
				// overridden members of this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps itemView's wrapper from being collected, and its Java reference released,
				// before the JNI calls above are done with the handle read from it.
				global::System.GC.KeepAlive (itemView);
			}
		}

		/// <summary>
		/// Cached callback delegate for bindAiring, stored in a static field so the runtime keeps
		/// using one live delegate instead of a new one per lookup.
		/// </summary>
		static Delegate? cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BindAiring, so it is reached by
		/// that name rather than by any call in this file; it returns the delegate the runtime
		/// binds to Java's bindAiring.
		/// </summary>
		static Delegate GetBindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			// Built on first request only; JNINativeWrapper wraps n_BindAiring so a managed
			// exception thrown inside it is handled by the runtime instead of crossing into Java
			// unchecked.
			if (cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ is null)
				cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Called from Java for bindAiring: maps each raw handle back to its managed wrapper with
		/// DoNotTransfer, since Java keeps ownership of those references, then dispatches through
		/// the virtual BindAiring so a C# override runs.
		/// </summary>
		static void n_BindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airing, IntPtr native_displayType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (native_airing, JniHandleOwnership.DoNotTransfer)!;
			var displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			__this.BindAiring (airing, displayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's bindAiring with the airing and display type; a C# subclass can override it,
		/// and base.BindAiring from that override still reaches the Java code.
		/// </summary>
		[Register ("bindAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindAiring (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing airing, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent as IntPtr.Zero; for example
				// BindAiring(a, null) passes a's handle in slot 0 and a zero in slot 1, so Java
				// sees null for the display type.
				__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// The string is method name plus JNI signature; _members resolves and caches the
				// method for it, and for a managed subclass calls this class's Java method
				// non-virtually, so an override that calls base does not re-enter itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Both wrappers stay alive until the JNI call returns, for the same reason as
				// itemView in the constructor.
				global::System.GC.KeepAlive (airing);
				global::System.GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Cached delegate for the bindChannel callback, following the same once-only scheme as
		/// bindAiring.
		/// </summary>
		static Delegate? cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on BindChannel; it creates the delegate on
		/// first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetBindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ is null)
				cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed path for bindChannel: resolves this object, the channel and the display
		/// type from their handles, then calls the virtual BindChannel so overrides see Java's
		/// calls.
		/// </summary>
		static void n_BindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, IntPtr native_displayType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var channel = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel> (native_channel, JniHandleOwnership.DoNotTransfer)!;
			var displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			__this.BindChannel (channel, displayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path for bindChannel; the slot order in the argument array must follow
		/// the JNI signature, channel in slot 0 and display type in slot 1.
		/// </summary>
		[Register ("bindChannel", "(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindChannel (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel channel, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// Resolved through _members by this exact signature string, so it must change
				// together with the Register attribute if the Java method's parameters change.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindChannel.(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Holds both argument wrappers until the Java call has returned.
				global::System.GC.KeepAlive (channel);
				global::System.GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Cached delegate for bindItem, which takes a single SwimlaneItem and no display type.
		/// </summary>
		static Delegate? cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the marshal shape with one object argument, unlike the two-argument binds, to match
		/// n_BindItem's parameter list.
		/// </summary>
		static Delegate GetBindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ is null)
				cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		/// <summary>
		/// Java-to-managed path for bindItem: wraps the item handle without taking ownership and
		/// forwards it to the virtual BindItem.
		/// </summary>
		static void n_BindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.BindItem (item);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one item handle to Java's bindItem; a null item goes across as IntPtr.Zero and
		/// reaches Java as null.
		/// </summary>
		[Register ("bindItem", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetBindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		public virtual unsafe void BindItem (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindItem.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
			} finally {
				// Keeps the item wrapper alive until the call finishes.
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached delegate for bindNodeItem, another single-argument bind.
		/// </summary>
		static Delegate? cb_bindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BindNodeItem's Register attribute; built once, with the one-object
		/// marshal shape.
		/// </summary>
		static Delegate GetBindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_Handler ()
		{
			if (cb_bindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_ is null)
				cb_bindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_);
			return cb_bindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_;
		}

		/// <summary>
		/// Java-to-managed path for bindNodeItem: rebuilds the NodeItem wrapper from its handle and
		/// calls the virtual BindNodeItem.
		/// </summary>
		static void n_BindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nodeItem)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var nodeItem = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent.NodeItem> (native_nodeItem, JniHandleOwnership.DoNotTransfer)!;
			__this.BindNodeItem (nodeItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path for bindNodeItem; only the handle of nodeItem crosses to Java.
		/// </summary>
		[Register ("bindNodeItem", "(Lmobi/valrora/bellelin/pxtvui/models/digitalcontent/NodeItem;)V", "GetBindNodeItem_Lmobi_valrora_bellelin_pxtvui_models_digitalcontent_NodeItem_Handler")]
		public virtual unsafe void BindNodeItem (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Digitalcontent.NodeItem nodeItem)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((nodeItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nodeItem).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindNodeItem.(Lmobi/valrora/bellelin/pxtvui/models/digitalcontent/NodeItem;)V", this, __args);
			} finally {
				// Keeps the nodeItem wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (nodeItem);
			}
		}

		/// <summary>
		/// Cached delegate for bindProgram, which takes a program and a display type.
		/// </summary>
		static Delegate? cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BindProgram's Register attribute; created once and reused on every
		/// later request.
		/// </summary>
		static Delegate GetBindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ is null)
				cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed path for bindProgram: the first handle is wrapped as UiProgram, the
		/// parameter type of BindProgram, and the second as SwimlaneDisplayType.
		/// </summary>
		static void n_BindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_program, IntPtr native_displayType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var program = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (native_program, JniHandleOwnership.DoNotTransfer)!;
			var displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			__this.BindProgram (program, displayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path for bindProgram; each argument is reduced to its Java handle
		/// through a cast to Java.Lang.Object, with null sent as IntPtr.Zero.
		/// </summary>
		[Register ("bindProgram", "(Lmobi/valrora/bellelin/pxtvui/models/program/Program;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindProgram (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram program, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((program == null) ? IntPtr.Zero : ((global::Java.Lang.Object) program).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindProgram.(Lmobi/valrora/bellelin/pxtvui/models/program/Program;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns.
				global::System.GC.KeepAlive (program);
				global::System.GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Cached delegate for bindRecording, with the same two-argument shape as bindAiring.
		/// </summary>
		static Delegate? cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BindRecording's Register attribute; creates the wrapped callback on
		/// first request.
		/// </summary>
		static Delegate GetBindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ is null)
				cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed path for bindRecording: wraps the recording and display type handles
		/// without taking ownership, then calls the virtual BindRecording.
		/// </summary>
		static void n_BindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording, IntPtr native_displayType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			var displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			__this.BindRecording (recording, displayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path for bindRecording, recording in slot 0 and display type in slot 1
		/// as the signature lists them.
		/// </summary>
		[Register ("bindRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Holds both wrappers alive across the JNI call.
				global::System.GC.KeepAlive (recording);
				global::System.GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Cached delegate for bindSeries, again a two-argument bind with a display type.
		/// </summary>
		static Delegate? cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BindSeries' Register attribute; builds the delegate once and returns
		/// it thereafter.
		/// </summary>
		static Delegate GetBindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ is null)
				cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed path for bindSeries: resolves this object and both arguments from their
		/// handles, then dispatches through the virtual BindSeries.
		/// </summary>
		static void n_BindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series, IntPtr native_displayType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var series = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (native_series, JniHandleOwnership.DoNotTransfer)!;
			var displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			__this.BindSeries (series, displayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path for bindSeries; a null series or display type reaches Java as null.
		/// </summary>
		[Register ("bindSeries", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindSeries (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series series, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindSeries.(Lmobi/valrora/bellelin/pxtvui/models/series/Series;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until the call completes.
				global::System.GC.KeepAlive (series);
				global::System.GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Cached delegate for bindVod, the last of the two-argument binds.
		/// </summary>
		static Delegate? cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BindVod's Register attribute; creates the wrapped callback on first
		/// request only.
		/// </summary>
		static Delegate GetBindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ is null)
				cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed path for bindVod: wraps the vod and display type handles without taking
		/// ownership and calls the virtual BindVod.
		/// </summary>
		static void n_BindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vod, IntPtr native_displayType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var vod = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (native_vod, JniHandleOwnership.DoNotTransfer)!;
			var displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			__this.BindVod (vod, displayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path for bindVod, vod in slot 0 and display type in slot 1 as in its JNI
		/// signature.
		/// </summary>
		[Register ("bindVod", "(Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindVod (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod vod, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((vod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vod).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindVod.(Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Holds both wrappers until Java has finished with their handles.
				global::System.GC.KeepAlive (vod);
				global::System.GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// The table every member above reads: it pairs the Java class name with the managed type,
		/// supplies the jclass handle, and resolves methods by their signature strings. Being
		/// static readonly, it is created once with the type and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder", typeof (SwimlaneItemViewHolder));
	}
}
