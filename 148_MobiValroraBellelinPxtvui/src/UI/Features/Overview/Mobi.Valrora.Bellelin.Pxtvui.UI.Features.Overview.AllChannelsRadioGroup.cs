/*
 * Wraps a Java radio group class so managed code can create it, read its filter radio buttons, add
 * skeletons and set its category filters. Each call goes to Java over JNI using the method table
 * in _members. Calls from Java to the three overridable methods come back through static n_
 * callbacks. Their delegates are built once by the Get…Handler methods named in the Register
 * attributes. Lists cross as JavaList wrappers: outgoing ones become local JNI references that are
 * deleted after the call, and incoming ones are wrapped without taking ownership.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsRadioGroup", DoNotGenerateAcw=true)]
	public partial class AllChannelsRadioGroup : global::Android.Widget.RadioGroup {
		/// <summary>
		/// Cached callback delegates, null until the matching Get…Handler first runs and then
		/// reused on every later request.
		/// </summary>
		static Delegate? cb_getFilterRadioButtons;
		static Delegate? cb_addSkeletons;
		static Delegate? cb_setCategoryFilters_Ljava_util_List_;
		/// <summary>
		/// JNI handle of the bound Java class, read from _members; it hides the base class's
		/// class_ref so code in this type resolves to this class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited JNI invocation code this type's member table, so lookups target this
		/// Java class instead of RadioGroup.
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
			// Same class handle as class_ref, exposed to the base class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type bound to the Java class, also held in _members.
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected AllChannelsRadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='AllChannelsRadioGroup']/constructor[@name='AllChannelsRadioGroup' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AllChannelsRadioGroup (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means the Java object exists and is
			// bound, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference; a non-null one must be a
				// Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance yields the new Java reference, SetHandle binds it to this
				// wrapper and takes over the local reference, and FinishCreateInstance completes
				// construction with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls return, so the handle stored in
				// __args stays valid.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='AllChannelsRadioGroup']/constructor[@name='AllChannelsRadioGroup' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AllChannelsRadioGroup (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rule as the one-argument constructor: an already bound handle skips creation.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs follows the same null-to-IntPtr.Zero rule as context.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both arguments stay reachable until construction over JNI has finished.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Named in the Register attribute of FilterRadioButtons; the first call builds the
		/// delegate and later calls return the cached one.
		/// </summary>
		static Delegate GetGetFilterRadioButtonsHandler ()
		{
			if (cb_getFilterRadioButtons == null)
				cb_getFilterRadioButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterRadioButtons);
			return cb_getFilterRadioButtons;
		}

		/// <summary>
		/// Runs when Java calls getFilterRadioButtons. It finds the managed peer for native__this
		/// without taking that reference and reads FilterRadioButtons, so a managed override is
		/// honoured. The list goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFilterRadioButtons (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AllChannelsRadioGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FilterRadioButtons);
		}

		/// <summary>
		/// The getter makes a virtual call, and the JavaList wrapper takes ownership of the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton>? FilterRadioButtons {
			// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRadioGroup']/method[@name='getFilterRadioButtons' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFilterRadioButtons", "()Ljava/util/List;", "GetGetFilterRadioButtonsHandler")]
			get {
				const string __id = "getFilterRadioButtons.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named in the Register attribute of AddSkeletons; builds its delegate once and reuses it.
		/// </summary>
		static Delegate GetAddSkeletonsHandler ()
		{
			if (cb_addSkeletons == null)
				cb_addSkeletons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddSkeletons);
			return cb_addSkeletons;
		}

		/// <summary>
		/// Java-to-managed entry for addSkeletons; it looks up the peer without taking its
		/// reference and calls the virtual managed method.
		/// </summary>
		static void n_AddSkeletons (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AllChannelsRadioGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AddSkeletons ();
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRadioGroup']/method[@name='addSkeletons' and count(parameter)=0]"
		[global::Android.Runtime.Register ("addSkeletons", "()V", "GetAddSkeletonsHandler")]
		public virtual unsafe void AddSkeletons ()
		{
			// Virtual JNI call, so an override of addSkeletons in a Java subclass runs.
			const string __id = "addSkeletons.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Named in the Register attribute of SetCategoryFilters; builds its delegate once and
		/// reuses it.
		/// </summary>
		static Delegate GetSetCategoryFilters_Ljava_util_List_Handler ()
		{
			if (cb_setCategoryFilters_Ljava_util_List_ == null)
				cb_setCategoryFilters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategoryFilters_Ljava_util_List_);
			return cb_setCategoryFilters_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setCategoryFilters. The incoming list is wrapped with
		/// DoNotTransfer because the Java caller still owns that reference.
		/// </summary>
		static void n_SetCategoryFilters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilters)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>? categoryFilters = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>.FromJniHandle (native_categoryFilters, JniHandleOwnership.DoNotTransfer);
			__this.SetCategoryFilters (categoryFilters);
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='AllChannelsRadioGroup']/method[@name='setCategoryFilters' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter&gt;']]"
		[global::Android.Runtime.Register ("setCategoryFilters", "(Ljava/util/List;)V", "GetSetCategoryFilters_Ljava_util_List_Handler")]
		public virtual unsafe void SetCategoryFilters (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>? categoryFilters)
		{
			const string __id = "setCategoryFilters.(Ljava/util/List;)V";
			// Converts the managed list into a Java list held by a local reference. The finally
			// block deletes that reference whether or not the call throws, and keeps the managed
			// list alive until then.
			IntPtr native_categoryFilters = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>.ToLocalJniHandle (categoryFilters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categoryFilters);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryFilters);
				global::System.GC.KeepAlive (categoryFilters);
			}
		}

		/// <summary>
		/// Java class name and managed type that every member above uses to find the class and its
		/// methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsRadioGroup", typeof (AllChannelsRadioGroup));
	}
}
#pragma warning restore 1591
