/*
 * Adds an analytics layer over BaseContentFragment for the Java class BaseStatsPageFragment, and
 * puts the Java interface AnalyticsFragment within reach of .NET. The Analytics getter and setter
 * call Java directly without virtual dispatch, while TrackPage is abstract, so Java reaches a
 * managed implementation through GetTrackPageHandler and n_TrackPage. IAnalyticsFragmentInvoker
 * wraps any Java object that implements AnalyticsFragment: it checks the type first, keeps a
 * global reference to the object's class, and calls trackPage through a method ID it looks up
 * once. BaseStatsPageFragmentInvoker covers Java-only subclasses and forwards the abstract
 * members, including the two it inherits from BaseContentFragment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseStatsPageFragment']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/BaseStatsPageFragment", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA"})]
	public abstract class BaseStatsPageFragment : global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseContentFragment, global::Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragment {

		// Hides the base class_ref, so this class yields its own Java class handle rather than
		// BaseContentFragment's.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseStatsPageFragment']/constructor[@name='BaseStatsPageFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseStatsPageFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the object is being wrapped for an existing Java
			// instance; otherwise it creates the peer in the same order as BaseContentFragment:
			// start, take the handle, then run "()V".
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Cache for the callback that sends Java trackPage calls to a managed TrackPage override.
		static Delegate cb_trackPage;
#pragma warning disable 0169
		static Delegate GetTrackPageHandler ()
		{
			if (cb_trackPage == null)
				cb_trackPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackPage);
			return cb_trackPage;
		}

		// Java owns native__this during the call, so the peer is only borrowed before TrackPage
		// runs on it.
		static void n_TrackPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseStatsPageFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseStatsPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackPage ();
		}
#pragma warning restore 0169

		// Both accessors use nonvirtual calls and register no handler, so Java's own getAnalytics
		// and setAnalytics always run and no managed override is consulted.
		public unsafe global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics Analytics {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseStatsPageFragment']/method[@name='getAnalytics' and count(parameter)=0]"
			[Register ("getAnalytics", "()Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;", "")]
			get {
				const string __id = "getAnalytics.()Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned local reference passes to the wrapper with TransferLocalRef;
					// the empty finally releases nothing.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseStatsPageFragment']/method[@name='setAnalytics' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.analytics.VelreViaAnalytics']]"
			[Register ("setAnalytics", "(Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V", "")]
			set {
				const string __id = "setAnalytics.(Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a zero handle. Otherwise the value's own handle
					// is passed and no new reference is made, so nothing is deleted afterwards and
					// KeepAlive only holds value until the call ends.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Descriptor for the Java class BaseStatsPageFragment, which Analytics, the constructor
		// and the thresholds use.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/BaseStatsPageFragment", typeof (BaseStatsPageFragment));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// For wrapping existing Java objects; the reference is handed unchanged to
		// BaseContentFragment.
		protected BaseStatsPageFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseStatsPageFragment']/method[@name='trackPage' and count(parameter)=0]"
		[Register ("trackPage", "()V", "GetTrackPageHandler")]
		public abstract void TrackPage ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/interface[@name='IAnalyticsFragment']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/AnalyticsFragment", DoNotGenerateAcw=true)]
	internal class IAnalyticsFragmentInvoker : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragment {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set in the constructor,
		/// used for method lookup and as ThresholdClass, and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragment? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed object for a handle that has one; otherwise the runtime builds a
			// wrapper using transfer.
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragment> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// AnalyticsFragment raises InvalidCastException naming its actual class, and no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.ui.stats.common.AnalyticsFragment"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: it is zeroed right after, so a second
		/// Dispose skips the delete before base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnalyticsFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame; the local one is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cache for the callback through which Java invokes trackPage on a managed implementer of
		/// the interface.
		/// </summary>
		static Delegate cb_trackPage;
#pragma warning disable 0169
		static Delegate GetTrackPageHandler ()
		{
			if (cb_trackPage == null)
				cb_trackPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackPage);
			return cb_trackPage;
		}

		static void n_TrackPage (IntPtr jnienv, IntPtr native__this)
		{
			// The object is borrowed with DoNotTransfer and the null-forgiving operator, then
			// TrackPage is called on it.
			global::Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragment __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.IAnalyticsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackPage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for trackPage, looked up on the object's own class the first time TrackPage
		/// runs and reused after that.
		/// </summary>
		IntPtr id_trackPage;
		public unsafe void TrackPage ()
		{
			if (id_trackPage == IntPtr.Zero)
				id_trackPage = JNIEnv.GetMethodID (class_ref, "trackPage", "()V");
			// A void JNI call on the wrapped object; its class's own trackPage runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_trackPage);
		}

		/// <summary>
		/// Handle of the AnalyticsFragment interface itself, which Validate uses for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/AnalyticsFragment", typeof (IAnalyticsFragmentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, not the interface, because that is what
		/// class_ref holds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	/// <summary>
	/// Registered under BaseStatsPageFragment's Java name for objects that have no managed
	/// subclass; it must forward every abstract member left open by both base classes.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/BaseStatsPageFragment", DoNotGenerateAcw=true)]
	internal class BaseStatsPageFragmentInvoker : BaseStatsPageFragment, IAnalyticsFragment {

		public BaseStatsPageFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/BaseStatsPageFragment", typeof (BaseStatsPageFragmentInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseStatsPageFragment']/method[@name='trackPage' and count(parameter)=0]"
		[Register ("trackPage", "()V", "GetTrackPageHandler")]
		public override unsafe void TrackPage ()
		{
			const string __id = "trackPage.()V";

			// Goes through Java's virtual dispatch, so the Java subclass's trackPage runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public override unsafe int ContentLayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='getContentLayoutResId' and count(parameter)=0]"
			[Register ("getContentLayoutResId", "()I", "GetGetContentLayoutResIdHandler")]
			get {
				const string __id = "getContentLayoutResId.()I";

				// Inherited abstract getter from BaseContentFragment, forwarded through this
				// class's _members to the Java subclass.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common']/class[@name='BaseContentFragment']/method[@name='createViewModel' and count(parameter)=0]"
		[Register ("createViewModel", "()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;", "GetCreateViewModelHandler")]
		protected override unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel CreateViewModel ()
		{
			const string __id = "createViewModel.()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseStateViewModel;";
			// Creates the view model on the Java side; the wrapper takes over the returned
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

}
