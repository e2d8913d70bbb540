/*
 * Lets .NET code use the Java class com/fenviren/velrevia/ui/stats/common/BaseContentFragment as
 * an abstract AndroidX Fragment, with calls running both ways over JNI. Managed calls to
 * BaseContentLayoutResId, ViewModel and OnDataChanged go through the shared _members descriptor to
 * the Java method with the matching signature. When Java calls one of these methods on an object
 * that has a managed peer, it gets its native callback from a Get…Handler method, and the matching
 * n_ method forwards the call to the managed member. The abstract members have no managed body, so
 * BaseContentFragmentInvoker wraps Java-only subclasses and forwards those members back into Java.
 * WhenMappings wraps a nested Java class and has only type plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/BaseContentFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA"})]
	public abstract class BaseContentFragment : global::AndroidX.Fragment.App.Fragment {

		// JNI class handle held by _members, for code that needs this class's jclass rather than
		// an instance.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Used when the runtime wraps a Java object that already exists; transfer says whether
		// this wrapper takes over the given reference or only borrows it.
		protected BaseContentFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/constructor[@name='BaseContentFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseContentFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being activated for an existing Java
			// instance, so no second Java object may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// GetType() is passed so that a managed subclass gets an instance of its own Java peer
			// class. SetHandle must take ownership of the new local reference before
			// FinishCreateInstance runs the Java "()V" constructor against this.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// One delegate per process, shared by all instances; it is created on first request only.
		static Delegate cb_getBaseContentLayoutResId;
		#pragma warning disable 0169
		static Delegate GetGetBaseContentLayoutResIdHandler ()
		{
			if (cb_getBaseContentLayoutResId == null)
				cb_getBaseContentLayoutResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaseContentLayoutResId);
			return cb_getBaseContentLayoutResId;
		}

		// JNI owns native__this for the length of the call, so the peer is looked up with
		// DoNotTransfer; the property read then lets a managed override supply the int.
		static int n_GetBaseContentLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaseContentLayoutResId;
		}
#pragma warning restore 0169

		// Asks Java's getBaseContentLayoutResId (signature "()I") for the layout id and returns it
		// unchanged.
		public virtual unsafe int BaseContentLayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='getBaseContentLayoutResId' and count(parameter)=0]"
			[Register ("getBaseContentLayoutResId", "()I", "GetGetBaseContentLayoutResIdHandler")]
			get {
				const string __id = "getBaseContentLayoutResId.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		// Cache for the delegate that sends Java calls to getContentLayoutResId to the managed
		// property.
		static Delegate cb_getContentLayoutResId;
#pragma warning disable 0169
		static Delegate GetGetContentLayoutResIdHandler ()
		{
			if (cb_getContentLayoutResId == null)
				cb_getContentLayoutResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentLayoutResId);
			return cb_getContentLayoutResId;
		}

		// Reached from Java when a managed subclass implements ContentLayoutResId; the int goes
		// straight back to Java.
		static int n_GetContentLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLayoutResId;
		}
#pragma warning restore 0169

		// Managed subclasses implement this and are reached through n_GetContentLayoutResId;
		// Java-only subclasses are served by BaseContentFragmentInvoker.
		public abstract int ContentLayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='getContentLayoutResId' and count(parameter)=0]"
			[Register ("getContentLayoutResId", "()I", "GetGetContentLayoutResIdHandler")]
			get ;
		}

		static Delegate cb_getViewModel;
#pragma warning disable 0169
		static Delegate GetGetViewModelHandler ()
		{
			if (cb_getViewModel == null)
				cb_getViewModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModel);
			return cb_getViewModel;
		}

		// ToLocalJniHandle makes a new local reference to the managed result, and that reference
		// is the value Java receives.
		static IntPtr n_GetViewModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModel);
		}
#pragma warning restore 0169

		static Delegate cb_createViewModel;
#pragma warning disable 0169
		static Delegate GetCreateViewModelHandler ()
		{
			if (cb_createViewModel == null)
				cb_createViewModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateViewModel);
			return cb_createViewModel;
		}

		// Lets Java's createViewModel run a managed override, which returns its view model to Java
		// as a fresh local reference.
		static IntPtr n_CreateViewModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateViewModel ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='createViewModel' and count(parameter)=0]"
		[Register ("createViewModel", "()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;", "GetCreateViewModelHandler")]
		protected abstract global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel CreateViewModel ();

		// The Java result is wrapped with TransferLocalRef, so the wrapper owns that local
		// reference and nothing here deletes it.
		protected unsafe virtual global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel ViewModel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='getViewModel' and count(parameter)=0]"
			[Register ("getViewModel", "()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;", "GetGetViewModelHandler")]
			get {
				const string __id = "getViewModel.()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cache for the callback Java uses to deliver onDataChanged(Object) to a managed override.
		static Delegate cb_onDataChanged_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnDataChanged_Ljava_lang_Object_Handler ()
		{
			if (cb_onDataChanged_Ljava_lang_Object_ == null)
				cb_onDataChanged_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataChanged_Ljava_lang_Object_);
			return cb_onDataChanged_Ljava_lang_Object_;
		}

		// The argument arrives as plain java.lang.Object, because the DATA type parameter is seen
		// as Object over JNI; both handles are borrowed with DoNotTransfer.
		static void n_OnDataChanged_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnDataChanged (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='onDataChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onDataChanged", "(Ljava/lang/Object;)V", "GetOnDataChanged_Ljava_lang_Object_Handler")]
		protected unsafe virtual void OnDataChanged (global::Java.Lang.Object data)
		{
			const string __id = "onDataChanged.(Ljava/lang/Object;)V";
			// This local reference exists only for the call. The finally block deletes it even if
			// Java throws, and KeepAlive keeps data reachable until the call has returned.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (data);
			}
		}

		// Describes the Java class by its JNI name; class_ref, the thresholds and every Invoke…
		// call in this class resolve through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/BaseContentFragment", typeof (BaseContentFragment));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		// Both thresholds name this class's own Java class and managed type, taken from _members.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment.WhenMappings']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/BaseContentFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Describes the Java class BaseContentFragment$WhenMappings; no Java method of it is
			/// exposed.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/BaseContentFragment$WhenMappings", typeof (WhenMappings));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Only the runtime wraps existing WhenMappings objects, since the constructor is
			/// internal.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}
	}

	/// <summary>
	/// Registered under the same Java name and used when a Java object of this abstract class has
	/// no managed subclass, so its abstract members can still be called.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/BaseContentFragment", DoNotGenerateAcw=true)]
	internal class BaseContentFragmentInvoker : BaseContentFragment {

		public BaseContentFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/BaseContentFragment", typeof (BaseContentFragmentInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int ContentLayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='getContentLayoutResId' and count(parameter)=0]"
			[Register ("getContentLayoutResId", "()I", "GetGetContentLayoutResIdHandler")]
			get {
				const string __id = "getContentLayoutResId.()I";

				// InvokeAbstractInt32Method calls through Java's virtual dispatch, so the Java
				// subclass's getContentLayoutResId supplies the value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='createViewModel' and count(parameter)=0]"
		[Register ("createViewModel", "()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;", "GetCreateViewModelHandler")]
		protected override unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel CreateViewModel ()
		{
			const string __id = "createViewModel.()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;";
			// Runs the Java subclass's createViewModel; the returned local reference is taken over
			// by the wrapper through TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

}
