/*
 * Wraps the generic Java class StatsContainerFragment<DATA, PAGE>, a BaseContentFragment subclass
 * that holds a set of VelreViaModule values, a ViewPager and list-shaped data. The nested
 * Companion builds an argument Bundle from a managed collection of modules. That collection is
 * converted to a Java Set for the call, and the result comes back as a wrapped Bundle.
 * ContentLayoutResId is now concrete and virtual, so Java can dispatch to managed overrides, and
 * OnDataChanged gains an overload that takes a java.util.List. Modules and StatsPager call Java
 * without virtual dispatch. StatsContainerFragmentInvoker therefore only has to forward
 * CreateViewModel, the single abstract member still open.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/StatsContainerFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA","PAGE extends com.fenviren.velrevia.ui.stats.StatsPageUI<DATA>"})]
	public abstract class StatsContainerFragment : global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/StatsContainerFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment.Companion']/method[@name='buildArgs' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;? extends com.fenviren.velrevia.domain.entity.event.VelreViaModule&gt;']]"
			[Register ("buildArgs", "(Ljava/util/Set;)Landroid/os/Bundle;", "")]
			public unsafe global::Android.OS.Bundle? BuildArgs (global::System.Collections.Generic.ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>? modules)
			{
				const string __id = "buildArgs.(Ljava/util/Set;)Landroid/os/Bundle;";
				// JavaSet.ToLocalJniHandle turns the managed collection into a local reference to
				// a Java Set; the finally block deletes it after the call, even when Java throws.
				IntPtr native_modules = global::Android.Runtime.JavaSet<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.ToLocalJniHandle (modules);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_modules);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Java's buildArgs produces the Bundle, and the wrapper takes over the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_modules);
					GC.KeepAlive (modules);
				}
			}

			/// <summary>
			/// Descriptor for StatsContainerFragment$Companion, used by BuildArgs for its
			/// nonvirtual call.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/StatsContainerFragment$Companion", typeof (StatsContainerFragment.Companion));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Internal, so only the runtime builds wrappers for existing Companion objects.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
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

		// Hides the inherited class_ref and returns StatsContainerFragment's own Java class
		// handle.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment']/constructor[@name='StatsContainerFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StatsContainerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same guard and start, set-handle, finish order as in the base constructors; it
			// is skipped when a Java handle already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Cache for the callback that lets Java reach a managed override of the now-concrete
		// getContentLayoutResId.
		static Delegate cb_getContentLayoutResId;
#pragma warning disable 0169
		static Delegate GetGetContentLayoutResIdHandler ()
		{
			if (cb_getContentLayoutResId == null)
				cb_getContentLayoutResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentLayoutResId);
			return cb_getContentLayoutResId;
		}

		// Borrows the Java object with DoNotTransfer and returns the managed property's int.
		static int n_GetContentLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.StatsContainerFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.StatsContainerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLayoutResId;
		}
#pragma warning restore 0169

		// Overrides the abstract member of BaseContentFragment with a virtual call to this class's
		// Java getContentLayoutResId.
		public override unsafe int ContentLayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment']/method[@name='getContentLayoutResId' and count(parameter)=0]"
			[Register ("getContentLayoutResId", "()I", "GetGetContentLayoutResIdHandler")]
			get {
				const string __id = "getContentLayoutResId.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		// Read-only; the Java Set returned by getModules becomes a managed collection that takes
		// over the local reference.
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>? Modules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment']/method[@name='getModules' and count(parameter)=0]"
			[Register ("getModules", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getModules.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Nonvirtual get and set on the Java field accessors; the getter wraps whatever ViewPager
		// Java returns.
		protected unsafe global::AndroidX.ViewPager.Widget.ViewPager? StatsPager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment']/method[@name='getStatsPager' and count(parameter)=0]"
			[Register ("getStatsPager", "()Landroidx/viewpager/widget/ViewPager;", "")]
			get {
				const string __id = "getStatsPager.()Landroidx/viewpager/widget/ViewPager;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager.Widget.ViewPager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment']/method[@name='setStatsPager' and count(parameter)=1 and parameter[1][@type='androidx.viewpager.widget.ViewPager']]"
			[Register ("setStatsPager", "(Landroidx/viewpager/widget/ViewPager;)V", "")]
			set {
				const string __id = "setStatsPager.(Landroidx/viewpager/widget/ViewPager;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to object? before the null test, and null becomes a zero
					// handle, which is Java null. KeepAlive holds the value until setStatsPager
					// returns.
					__args [0] = new JniArgumentValue ((object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Cache for the callback of the List overload of onDataChanged.
		static Delegate cb_onDataChanged_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnDataChanged_Ljava_util_List_Handler ()
		{
			if (cb_onDataChanged_Ljava_util_List_ == null)
				cb_onDataChanged_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataChanged_Ljava_util_List_);
			return cb_onDataChanged_Ljava_util_List_;
		}

		// JNI owns native_data for this call, so JavaList.FromJniHandle borrows it with
		// DoNotTransfer before the managed overload receives it.
		static void n_OnDataChanged_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.StatsContainerFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.StatsContainerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList? data = global::Android.Runtime.JavaList.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnDataChanged (data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='StatsContainerFragment']/method[@name='onDataChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;DATA&gt;']]"
		[Register ("onDataChanged", "(Ljava/util/List;)V", "GetOnDataChanged_Ljava_util_List_Handler")]
		protected unsafe virtual void OnDataChanged (global::System.Collections.IList? data)
		{
			const string __id = "onDataChanged.(Ljava/util/List;)V";
			// JavaList.ToLocalJniHandle builds a local reference to a Java List for the call; it
			// is deleted in finally, and KeepAlive keeps data reachable until then.
			IntPtr native_data = global::Android.Runtime.JavaList.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (data);
			}
		}

		// Descriptor for StatsContainerFragment, shared by the constructor, ContentLayoutResId,
		// Modules, StatsPager and OnDataChanged.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/StatsContainerFragment", typeof (StatsContainerFragment));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Lets the runtime and subclasses wrap an existing Java object, passing ownership as
		// transfer specifies.
		protected StatsContainerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Wraps Java-only subclasses under the same Java name; only CreateViewModel is still abstract,
	/// so it is the single member forwarded.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/StatsContainerFragment", DoNotGenerateAcw=true)]
	internal class StatsContainerFragmentInvoker : StatsContainerFragment {

		public StatsContainerFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/StatsContainerFragment", typeof (StatsContainerFragmentInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='createViewModel' and count(parameter)=0]"
		[Register ("createViewModel", "()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;", "GetCreateViewModelHandler")]
		protected override unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel CreateViewModel ()
		{
			const string __id = "createViewModel.()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;";
			// Runs the Java subclass's createViewModel through virtual dispatch, and the wrapper
			// takes over the returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

}
