/*
 * Binds the abstract Java view model behind the parental control settings, with calls flowing in
 * both directions. A managed subclass can implement the Java methods: for each one, a lazily
 * cached static delegate receives the Java call, finds the managed wrapper and invokes the
 * override. These delegates convert Boolean arguments and return LiveData as new local references.
 * ParentalControlViewModelInvoker covers the other direction: when a Java object of this abstract
 * type reaches managed code, the runtime wraps it in the invoker, which forwards each abstract
 * member to the Java method of the same registered name. ReloadData is the one method here that is
 * virtual rather than abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlViewModel", DoNotGenerateAcw=true)]
	public abstract partial class ParentalControlViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel
	{
		/// <summary>
		/// Lookup for the abstract class; the invoker keeps a separate one keyed to its own managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlViewModel", typeof (ParentalControlViewModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the class these members were bound against, which the runtime compares with the
		/// object's real type when deciding how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; the invoker's constructor goes
		/// through here.
		/// </summary>
		protected ParentalControlViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/constructor[@name='ParentalControlViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ParentalControlViewModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and this wrapper is only
			// being attached to it, so nothing more is built.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType lets a managed subclass get the Java class registered for it, so
				// Java calls land on its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the censorTitlesEnabled callback delegate, built on first request by
		/// GetCensorTitlesEnabledHandler; the handler name in the Register attribute is how the
		/// runtime finds it.
		/// </summary>
		static global::System.Delegate cb_censorTitlesEnabled;
#pragma warning disable 0169
		static global::System.Delegate GetCensorTitlesEnabledHandler ()
		{
			if (cb_censorTitlesEnabled == null)
				cb_censorTitlesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CensorTitlesEnabled);
			return cb_censorTitlesEnabled;
		}

		static IntPtr n_CensorTitlesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes its own reference to the object; DoNotTransfer leaves ownership with the
			// caller.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned LiveData goes back to Java as a new local reference, and a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.CensorTitlesEnabled ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='censorTitlesEnabled' and count(parameter)=0]"
		[Register ("censorTitlesEnabled", "()Landroidx/lifecycle/LiveData;", "GetCensorTitlesEnabledHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CensorTitlesEnabled ();

		/// <summary>
		/// No-argument void callbacks such as this one use an Action over two pointers: the JNI
		/// environment and the Java this.
		/// </summary>
		static global::System.Delegate cb_loadCensorTitlesEnabled;
#pragma warning disable 0169
		static global::System.Delegate GetLoadCensorTitlesEnabledHandler ()
		{
			if (cb_loadCensorTitlesEnabled == null)
				cb_loadCensorTitlesEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadCensorTitlesEnabled);
			return cb_loadCensorTitlesEnabled;
		}

		static void n_LoadCensorTitlesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override runs on the thread that made the Java call; nothing here switches
			// threads.
			__this.LoadCensorTitlesEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='loadCensorTitlesEnabled' and count(parameter)=0]"
		[Register ("loadCensorTitlesEnabled", "()V", "GetLoadCensorTitlesEnabledHandler")]
		protected abstract void LoadCensorTitlesEnabled ();

		/// <summary>
		/// Cache for loadData. LoadData is public, so managed code can also call the override
		/// directly, while Java reaches it through n_LoadData.
		/// </summary>
		static global::System.Delegate cb_loadData;
#pragma warning disable 0169
		static global::System.Delegate GetLoadDataHandler ()
		{
			if (cb_loadData == null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadData);
			return cb_loadData;
		}

		static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "GetLoadDataHandler")]
		public abstract void LoadData ();

		/// <summary>
		/// Cache for loadParentalControlEnabled, built lazily like the others.
		/// </summary>
		static global::System.Delegate cb_loadParentalControlEnabled;
#pragma warning disable 0169
		static global::System.Delegate GetLoadParentalControlEnabledHandler ()
		{
			if (cb_loadParentalControlEnabled == null)
				cb_loadParentalControlEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadParentalControlEnabled);
			return cb_loadParentalControlEnabled;
		}

		static void n_LoadParentalControlEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadParentalControlEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='loadParentalControlEnabled' and count(parameter)=0]"
		[Register ("loadParentalControlEnabled", "()V", "GetLoadParentalControlEnabledHandler")]
		protected abstract void LoadParentalControlEnabled ();

		/// <summary>
		/// Cache for parentalControlItem, which returns LiveData the same way n_CensorTitlesEnabled
		/// does.
		/// </summary>
		static global::System.Delegate cb_parentalControlItem;
#pragma warning disable 0169
		static global::System.Delegate GetParentalControlItemHandler ()
		{
			if (cb_parentalControlItem == null)
				cb_parentalControlItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ParentalControlItem);
			return cb_parentalControlItem;
		}

		static IntPtr n_ParentalControlItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParentalControlItem ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='parentalControlItem' and count(parameter)=0]"
		[Register ("parentalControlItem", "()Landroidx/lifecycle/LiveData;", "GetParentalControlItemHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData ParentalControlItem ();

		/// <summary>
		/// reloadData has a Java implementation of its own, so this callback only comes into play
		/// for a managed subclass that overrides ReloadData.
		/// </summary>
		static global::System.Delegate cb_reloadData;
#pragma warning disable 0169
		static global::System.Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReloadData);
			return cb_reloadData;
		}

		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ReloadData, so a managed override runs; without one, the base
			// version below calls into Java.
			__this.ReloadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";

			try {
				// InvokeVirtualVoidMethod checks whether this object's type is the declaring one.
				// If it is, the call goes through the Java method table. If it is not, the Java
				// implementation is called non-virtually, so an override that calls
				// base.ReloadData does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setCensorTitlesEnabled callback, whose argument arrives as an object
		/// reference.
		/// </summary>
		static global::System.Delegate cb_setCensorTitlesEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static global::System.Delegate GetSetCensorTitlesEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCensorTitlesEnabled_Ljava_lang_Boolean_ == null)
				cb_setCensorTitlesEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCensorTitlesEnabled_Ljava_lang_Boolean_);
			return cb_setCensorTitlesEnabled_Ljava_lang_Boolean_;
		}

		static void n_SetCensorTitlesEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isCensorTitlesEnabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// java.lang.Boolean is a boxed object, so the pointer may be zero; in that case the
			// override receives null rather than false.
			global::Java.Lang.Boolean? isCensorTitlesEnabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isCensorTitlesEnabled, JniHandleOwnership.DoNotTransfer);
			__this.SetCensorTitlesEnabled (isCensorTitlesEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='setCensorTitlesEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setCensorTitlesEnabled", "(Ljava/lang/Boolean;)V", "GetSetCensorTitlesEnabled_Ljava_lang_Boolean_Handler")]
		protected abstract void SetCensorTitlesEnabled (global::Java.Lang.Boolean? isCensorTitlesEnabled);

		static global::System.Delegate cb_setParentalControlEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static global::System.Delegate GetSetParentalControlEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setParentalControlEnabled_Ljava_lang_Boolean_ == null)
				cb_setParentalControlEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParentalControlEnabled_Ljava_lang_Boolean_);
			return cb_setParentalControlEnabled_Ljava_lang_Boolean_;
		}

		static void n_SetParentalControlEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isParentalControlEnabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for the censor flag: a zero pointer becomes null.
			global::Java.Lang.Boolean? isParentalControlEnabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isParentalControlEnabled, JniHandleOwnership.DoNotTransfer);
			__this.SetParentalControlEnabled (isParentalControlEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='setParentalControlEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setParentalControlEnabled", "(Ljava/lang/Boolean;)V", "GetSetParentalControlEnabled_Ljava_lang_Boolean_Handler")]
		protected abstract void SetParentalControlEnabled (global::Java.Lang.Boolean? isParentalControlEnabled);

	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlViewModel", DoNotGenerateAcw=true)]
	internal partial class ParentalControlViewModelInvoker : ParentalControlViewModel {
		/// <summary>
		/// The runtime uses this constructor when wrapping a Java object whose declared type is the
		/// abstract ParentalControlViewModel.
		/// </summary>
		public ParentalControlViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker's own managed type, so ThresholdType below reports the invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/ParentalControlViewModel", typeof (ParentalControlViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='censorTitlesEnabled' and count(parameter)=0]"
		[Register ("censorTitlesEnabled", "()Landroidx/lifecycle/LiveData;", "GetCensorTitlesEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CensorTitlesEnabled ()
		{
			const string __id = "censorTitlesEnabled.()Landroidx/lifecycle/LiveData;";

			try {
				// Dispatches virtually, reaching whichever Java class actually implements the
				// method. TransferLocalRef lets the wrapper take over the returned local
				// reference, and a null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='loadCensorTitlesEnabled' and count(parameter)=0]"
		[Register ("loadCensorTitlesEnabled", "()V", "GetLoadCensorTitlesEnabledHandler")]
		protected override unsafe void LoadCensorTitlesEnabled ()
		{
			const string __id = "loadCensorTitlesEnabled.()V";

			try {
				// Goes straight to the Java implementation; the invoker adds no behaviour of its
				// own.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "GetLoadDataHandler")]
		public override unsafe void LoadData ()
		{
			const string __id = "loadData.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='loadParentalControlEnabled' and count(parameter)=0]"
		[Register ("loadParentalControlEnabled", "()V", "GetLoadParentalControlEnabledHandler")]
		protected override unsafe void LoadParentalControlEnabled ()
		{
			const string __id = "loadParentalControlEnabled.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='parentalControlItem' and count(parameter)=0]"
		[Register ("parentalControlItem", "()Landroidx/lifecycle/LiveData;", "GetParentalControlItemHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalControlItem ()
		{
			const string __id = "parentalControlItem.()Landroidx/lifecycle/LiveData;";

			try {
				// Same wrapping as CensorTitlesEnabled.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='setCensorTitlesEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setCensorTitlesEnabled", "(Ljava/lang/Boolean;)V", "GetSetCensorTitlesEnabled_Ljava_lang_Boolean_Handler")]
		protected override unsafe void SetCensorTitlesEnabled (global::Java.Lang.Boolean? isCensorTitlesEnabled)
		{
			const string __id = "setCensorTitlesEnabled.(Ljava/lang/Boolean;)V";

			// A null argument is passed as a zero handle, which Java sees as null; otherwise the
			// existing Java Boolean's handle is passed as it is, with no new reference created.
			var native_isCensorTitlesEnabled = isCensorTitlesEnabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) isCensorTitlesEnabled).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_isCensorTitlesEnabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			// Keeps the managed Boolean wrapper reachable until the Java call returns, so
			// collection cannot release its handle while the call is using it.
			GC.KeepAlive (isCensorTitlesEnabled);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol']/class[@name='ParentalControlViewModel']/method[@name='setParentalControlEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setParentalControlEnabled", "(Ljava/lang/Boolean;)V", "GetSetParentalControlEnabled_Ljava_lang_Boolean_Handler")]
		protected override unsafe void SetParentalControlEnabled (global::Java.Lang.Boolean? isParentalControlEnabled)
		{
			const string __id = "setParentalControlEnabled.(Ljava/lang/Boolean;)V";

			// Same null handling as SetCensorTitlesEnabled.
			var native_isParentalControlEnabled = isParentalControlEnabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) isParentalControlEnabled).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_isParentalControlEnabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			// Keeps the argument's wrapper alive for the duration of the call, as above.
			GC.KeepAlive (isParentalControlEnabled);
			}
		}

	}
}
