/*
 * Wraps a Java RadioGroup subclass used as a recording-filter selector. The two public
 * constructors create the Java view from a context, optionally with XML attributes, and bind it to
 * this wrapper. The filter list property, AddSkeletons and SetChecked call their Java methods
 * nonvirtually, so this class's own Java implementations always run. The filter list crosses JNI
 * in both directions through JavaList conversions.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos {
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/myvideos/RecordingStatusRadioGroup</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/RecordingStatusRadioGroup", DoNotGenerateAcw=true)]
	public sealed class RecordingStatusRadioGroup : global::Android.Widget.RadioGroup {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single member table used by the constructors and all methods below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/RecordingStatusRadioGroup", typeof (RecordingStatusRadioGroup));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapping constructor for a handle that already exists; it does not create a
		/// view.
		/// </summary>
		internal RecordingStatusRadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RecordingStatusRadioGroup (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java view is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The same arguments go to both steps: StartCreateInstance allocates the Java
				// object for the runtime type, SetHandle binds and takes over the reference, and
				// FinishCreateInstance runs the matching Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe RecordingStatusRadioGroup (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attribute set is sent as a null Java reference.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both argument wrappers stay reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Each get makes a JNI call and returns a JavaList over the Java list, so keep the result
		/// instead of calling the getter repeatedly.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.RecordingsFilter> RecordingFilters {
			[global::Android.Runtime.Register ("getRecordingFilters", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRecordingFilters.()Ljava/util/List;";
				// A nonvirtual call, so this class's Java getter runs even if a Java subclass
				// overrides it.
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.RecordingsFilter>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRecordingFilters", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setRecordingFilters.(Ljava/util/List;)V";
				// Produces a Java list local reference for value, converting a managed list when
				// needed, and the finally block deletes it after the setter call.
				IntPtr native_value = global::Android.Runtime.JavaList<Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.RecordingsFilter>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// Keeps value reachable until the Java setter returns, in case value is a JavaList
				// whose handle is being used.
				global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='RecordingStatusRadioGroup']/method[@name='addSkeletons' and count(parameter)=0]"
		[global::Android.Runtime.Register ("addSkeletons", "()V", "")]
		public unsafe void AddSkeletons ()
		{
			const string __id = "addSkeletons.()V";
			// No arguments, so a null argument pointer is passed to the nonvirtual void call.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='RecordingStatusRadioGroup']/method[@name='setChecked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.filter.RecordingsFilter']]"
		[global::Android.Runtime.Register ("setChecked", "(Lmobi/valrora/bellelin/pxtvui/models/filter/RecordingsFilter;)V", "")]
		public unsafe void SetChecked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.RecordingsFilter filter)
		{
			const string __id = "setChecked.(Lmobi/valrora/bellelin/pxtvui/models/filter/RecordingsFilter;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null filter is sent as a null Java reference, and the Java setChecked decides
				// what that means.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the filter wrapper alive until the Java call has used its handle.
				global::System.GC.KeepAlive (filter);
			}
		}

	}
}
