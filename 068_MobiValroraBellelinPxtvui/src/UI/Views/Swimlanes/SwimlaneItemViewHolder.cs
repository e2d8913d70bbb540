/*
 * Wraps an existing Java RecyclerView view holder class so that managed code can construct it and
 * call its seven bind methods, each of which passes its arguments across JNI to the Java method of
 * the same name. One static JniPeerMembers instance, keyed on the Java class name, is shared by
 * every member: it resolves the class, caches method IDs and decides how each call is dispatched.
 * Calls run both ways. A managed Bind call packs object handles into a stack array and invokes the
 * Java method. A Java call on an instance of a managed subclass enters through a cached delegate,
 * turns its handles back into managed peers and calls the virtual managed method, so an override
 * runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder", DoNotGenerateAcw=true)]
	public class SwimlaneItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {
		/// <summary>
		/// Every class and method lookup below goes through this object, so the JNI name must match
		/// the Java class exactly, slashes included.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder", typeof (SwimlaneItemViewHolder));

		/// <summary>
		/// Hides the base class's class_ref, so code that refers to this type gets the JNI handle
		/// of this Java class and not that of the base view holder class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared instance lets runtime helpers in the base classes resolve members
		/// against this Java class instead of the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper stands for, so it can tell an exact
		/// instance of this type apart from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns SwimlaneItemViewHolder, the managed type registered in _members, which the
		/// dispatch decision in the Bind methods compares against the instance's real type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when an existing Java object of this class needs a managed peer;
		/// transfer says whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected SwimlaneItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/constructor[@name='SwimlaneItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe SwimlaneItemViewHolder (global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer was already bound to a Java object before this body
			// ran, as when the Java side creates the object and activates its managed peer;
			// creating a second Java object here would leave the first one without its wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for each Java constructor parameter; the stack block lasts only as long
				// as this frame, which is long enough for the JNI calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null itemView is passed to Java as a null reference (IntPtr.Zero) rather than
				// failing on the managed side.
				__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// rather than as this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", GetType (), __args);
				// TransferLocalRef hands the local JNI reference to this wrapper, which keeps its
				// own lasting reference and releases the local one, so the handle stays valid
				// after the current native frame ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the object started above, using the same signature and
				// arguments; SetHandle runs first so that this wrapper is already linked to its
				// Java object while construction completes.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Only itemView's raw handle sits in __args, and the collector cannot see that
				// use, so the wrapper is kept reachable until the Java constructor has returned.
				GC.KeepAlive (itemView);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of bindAiring; it stays null until the
		/// connector below first runs.
		/// </summary>
		static Delegate? cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BindAiring names this method as the connector. The runtime
		/// calls it when it registers native methods for a managed subclass, and the delegate it
		/// returns becomes the body of that subclass's Java bindAiring.
		/// </summary>
		static Delegate GetBindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			// The delegate is built once and reused afterwards. JNINativeWrapper.CreateDelegate
			// wraps n_BindAiring in the runtime's exception handling, so a managed exception does
			// not unwind straight through the JNI frame.
			if (cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
				cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Entry point from Java. All four arguments are raw JNI values: the environment, the
		/// receiving Java object and the two method arguments, and they are valid only for the
		/// length of this call.
		/// </summary>
		static void n_BindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airing, IntPtr native_displayType)
		{
			// Finds or creates the managed peer of the receiving Java object; DoNotTransfer is
			// used because the reference belongs to the JNI call and the wrapper must not release
			// it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as IntPtr.Zero, GetObject returns null for it, and that null is
			// handed on to BindAiring unchanged.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing> (native_airing, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so that a managed override runs; an override that calls
			// base.BindAiring goes back to Java through the non-virtual path described in
			// BindAiring.
			__this.BindAiring (airing!, displayType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/method[@name='bindAiring' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register ("bindAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_Airing_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindAiring (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing airing, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			// The try/finally makes the KeepAlive calls run even when the Java method throws and
			// the exception comes out in managed code.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				// Example: BindAiring(a, null) puts a.Handle in __args[0] and IntPtr.Zero in
				// __args[1], so the Java bindAiring receives null as its second argument.
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// The string joins the Java method name and its JNI signature with a dot and
				// serves as the cache key for the method ID. When the instance's managed type is
				// exactly SwimlaneItemViewHolder, the call is virtual and any Java override runs.
				// When a managed subclass overrides BindAiring and calls base, the call is made
				// non-virtually against this class; otherwise Java would dispatch back into the
				// subclass's bindAiring, re-enter n_BindAiring and the override, and recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call has returned, because __args
				// holds only their raw handles.
				GC.KeepAlive (airing);
				GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// bindChannel needs its own delegate cache, because native registration binds one delegate
		/// to each Java method.
		/// </summary>
		static Delegate? cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector by the handler name in BindChannel's Register
		/// attribute, so renaming either one without the other breaks the Java-to-managed path for
		/// subclasses.
		/// </summary>
		static Delegate GetBindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			// No lock guards this check. If two threads race, each may build a delegate and one of
			// them is kept; both wrap the same static method, so either one works.
			if (cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
				cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Same route as n_BindAiring. channel and displayType are converted independently, so
		/// either one can be null while the other is not.
		/// </summary>
		static void n_BindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, IntPtr native_displayType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel? channel = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel> (native_channel, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			// A null channel from Java reaches BindChannel as null; nothing in this method rejects
			// it.
			__this.BindChannel (channel!, displayType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/method[@name='bindChannel' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.Channel'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register ("bindChannel", "(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindChannel_Lmobi_valrora_bellelin_pxtvui_models_channel_Channel_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindChannel (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel channel, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			// Passes a Channel and a display type to the Java bindChannel in the same way that
			// BindAiring passes an Airing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// The first call looks up the method ID for this name and signature and caches it
				// in _members, so later calls skip the lookup.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindChannel.(Lmobi/valrora/bellelin/pxtvui/models/channel/Channel;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Keeps both arguments alive through the JNI call, as in the other Bind methods.
				GC.KeepAlive (channel);
				GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// bindItem takes a single argument, so its delegate uses _JniMarshal_PPL_V, while the
		/// other six bind methods use _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate? cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for bindItem, named in the Register attribute on BindItem and called by the
		/// runtime during native method registration.
		/// </summary>
		static Delegate GetBindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
				cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_bindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		/// <summary>
		/// Receives only three values: the environment, the receiving object and the item handle;
		/// unlike the other bind methods, no display type is passed.
		/// </summary>
		static void n_BindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer)!;
			// Runs BindItem or a managed override of it.
			__this.BindItem (item!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/method[@name='bindItem' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
		[Register ("bindItem", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetBindItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		public virtual unsafe void BindItem (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item)
		{
			try {
				// A single slot is enough because the Java bindItem has one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// The signature here has one object parameter and must stay in step with the
				// Register attribute above and with the single slot in __args.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindItem.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
			} finally {
				// Keeps item alive until the Java call has returned.
				GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Delegate cache for bindProgram, filled by the connector below on first use.
		/// </summary>
		static Delegate? cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for bindProgram; the handler name in BindProgram's Register attribute must
		/// match it.
		/// </summary>
		static Delegate GetBindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
				cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed route for bindProgram, following the same steps as the other
		/// two-argument trampolines.
		/// </summary>
		static void n_BindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_program, IntPtr native_displayType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The peer is requested as UiProgram, the managed type of BindProgram's first
			// parameter, so the override receives that type.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram? program = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram> (native_program, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			// Runs BindProgram or a managed override of it.
			__this.BindProgram (program!, displayType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/method[@name='bindProgram' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.program.Program'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register ("bindProgram", "(Lmobi/valrora/bellelin/pxtvui/models/program/Program;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindProgram_Lmobi_valrora_bellelin_pxtvui_models_program_Program_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindProgram (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram program, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			// Passes the program and the display type to the Java bindProgram, with null turned
			// into a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((program == null) ? IntPtr.Zero : ((global::Java.Lang.Object) program).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// The encoded signature is the name used to look up the Java method, and a
				// different string would find a different method or none.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindProgram.(Lmobi/valrora/bellelin/pxtvui/models/program/Program;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Keeps both arguments alive through the Java call.
				GC.KeepAlive (program);
				GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Delegate cache for bindRecording, filled by the connector below on first use.
		/// </summary>
		static Delegate? cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for bindRecording, named in BindRecording's Register attribute.
		/// </summary>
		static Delegate GetBindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
				cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed route for bindRecording; the recording and displayType handles are
		/// turned into managed peers without taking ownership.
		/// </summary>
		static void n_BindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recording, IntPtr native_displayType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? recording = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording> (native_recording, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			// Runs BindRecording or a managed override of it.
			__this.BindRecording (recording!, displayType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/method[@name='bindRecording' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register ("bindRecording", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindRecording_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindRecording (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			// Passes a Recording and a display type to the Java bindRecording.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// Virtual or non-virtual dispatch is chosen here just as in BindAiring, depending
				// on whether this instance is a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindRecording.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the Java call has returned.
				GC.KeepAlive (recording);
				GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Delegate cache for bindSeries, filled by the connector below on first use.
		/// </summary>
		static Delegate? cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for bindSeries, named in BindSeries's Register attribute.
		/// </summary>
		static Delegate GetBindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
				cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed route for bindSeries, following the same steps as the other two-argument
		/// trampolines.
		/// </summary>
		static void n_BindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series, IntPtr native_displayType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series? series = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series> (native_series, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			// Runs BindSeries or a managed override of it.
			__this.BindSeries (series!, displayType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/method[@name='bindSeries' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.series.Series'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register ("bindSeries", "(Lmobi/valrora/bellelin/pxtvui/models/series/Series;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindSeries_Lmobi_valrora_bellelin_pxtvui_models_series_Series_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindSeries (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Series.Series series, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			// Passes a Series and a display type to the Java bindSeries.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// The name and signature must match the Java method exactly, or the method lookup
				// fails at call time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindSeries.(Lmobi/valrora/bellelin/pxtvui/models/series/Series;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Keeps both arguments alive through the JNI call.
				GC.KeepAlive (series);
				GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Delegate cache for bindVod, filled by the connector below on first use.
		/// </summary>
		static Delegate? cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for bindVod, named in BindVod's Register attribute.
		/// </summary>
		static Delegate GetBindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler ()
		{
			if (cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == null)
				cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_);
			return cb_bindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		}

		/// <summary>
		/// Java-to-managed route for bindVod; the vod and displayType handles are borrowed from the
		/// JNI call, not owned.
		/// </summary>
		static void n_BindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vod, IntPtr native_displayType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod? vod = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> (native_vod, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? displayType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (native_displayType, JniHandleOwnership.DoNotTransfer)!;
			// Runs BindVod or a managed override of it.
			__this.BindVod (vod!, displayType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneItemViewHolder']/method[@name='bindVod' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.Vod'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register ("bindVod", "(Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", "GetBindVod_Lmobi_valrora_bellelin_pxtvui_models_vod_Vod_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_Handler")]
		public virtual unsafe void BindVod (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod vod, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			// Passes a Vod and a display type to the Java bindVod.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((vod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vod).Handle);
				__args [1] = new JniArgumentValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// Uses the same dispatch rule as the other Bind methods, so a subclass that calls
				// base does not recurse into its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindVod.(Lmobi/valrora/bellelin/pxtvui/models/vod/Vod;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the Java call has returned.
				GC.KeepAlive (vod);
				GC.KeepAlive (displayType);
			}
		}

	}
}
