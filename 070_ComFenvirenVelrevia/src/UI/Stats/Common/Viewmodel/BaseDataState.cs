/*
 * Wraps a Java screen-state holder that records which scene a screen shows and holds the loaded
 * content, exposing both as MutableLiveData and the current scene as a Scene enum value. Each
 * member crosses into Java through the shared _members table with nonvirtual calls, so the code
 * that runs is BaseDataState's own Java implementation, never a subclass override. The nested
 * Scene type wraps the Java enum of scene values. Callers move the screen between scenes with the
 * Show methods, and observers read the results through ContentData and GetScene.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel {
	/// <summary>
	/// <para>Interface describing basic state of the content. Basically, the logic is: <br /> • Call <c><ref kind="method" cref="Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.ShowLoadingScene()" /></c> <br /> • Make your request <br /> • On response: either <c><ref kind="method" cref="Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.ShowContentScene(Java.Lang.Object)" /></c> or <c><ref kind="method" cref="Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.ShowErrorScene()" /></c></para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"DATA"})]
	public class BaseDataState : global::Java.Lang.Object {

		// Binds this managed type to its Java class name, and caches the class handle and method
		// ids shared by every instance.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState", typeof (BaseDataState));

		// Gives other binding code the Java class handle without repeating the lookup.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		// The runtime compares this class and ThresholdType with an instance's actual type when it
		// decides how to dispatch Java calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		// takes ownership of the passed reference.
		protected BaseDataState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "()V", "")]
		public unsafe BaseDataState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be attached before this body runs, and in that case
			// creating a second one would leave this wrapper pointing at the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type of this, so a managed subclass is created with its own
				// Java counterpart rather than a plain BaseDataState.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// SetHandle runs between the two create calls, so this wrapper is tied to the new
				// Java object before creation finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <java-name>getContentData</java-name>
		public unsafe global::AndroidX.Lifecycle.MutableLiveData ContentData {
			// The Java type parameter DATA is erased here, so the LiveData value arrives as an
			// untyped Java object that callers must cast.
			[Register ("getContentData", "()Landroidx/lifecycle/MutableLiveData;", "")]
			get {
				const string __id = "getContentData.()Landroidx/lifecycle/MutableLiveData;";
				try {
					// The id string joins the method name to its JNI signature; _members resolves
					// it once and reuses it.
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over the returned local reference,
					// and a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>getSelectedScene</java-name>
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene SelectedScene {
			[Register ("getSelectedScene", "()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;", "")]
			get {
				const string __id = "getSelectedScene.()Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returns one value, the current scene, rather than an observable holder.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>getScene</java-name>
		[Register ("getScene", "()Landroidx/lifecycle/MutableLiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.MutableLiveData GetScene ()
		{
			// Unlike SelectedScene, this returns a MutableLiveData, so observers are notified when
			// the scene value changes.
			const string __id = "getScene.()Landroidx/lifecycle/MutableLiveData;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Calling of this method should change scene to content</para>
		/// </summary>
		/// <java-name>showContentScene</java-name>
		[Register ("showContentScene", "(Ljava/lang/Object;)V", "")]
		public unsafe void ShowContentScene (global::Java.Lang.Object data)
		{
			const string __id = "showContentScene.(Ljava/lang/Object;)V";
			// Makes a new local reference for data; a null argument becomes a null Java reference.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally releases the local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_data);
				// Keeps data reachable until the Java call returns, so the garbage collector
				// cannot release its Java peer mid-call.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// <para>Calling of this method should change scene to error</para>
		/// </summary>
		/// <java-name>showErrorScene</java-name>
		[Register ("showErrorScene", "()V", "")]
		public unsafe void ShowErrorScene ()
		{
			const string __id = "showErrorScene.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Calling of this method should change scene to loading</para>
		/// </summary>
		/// <java-name>showLoadingScene</java-name>
		[Register ("showLoadingScene", "()V", "")]
		public unsafe void ShowLoadingScene ()
		{
			const string __id = "showLoadingScene.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>showNoDataScene</java-name>
		[Register ("showNoDataScene", "()V", "")]
		public unsafe void ShowNoDataScene ()
		{
			// This fourth state is not part of the loading, content or error sequence; callers
			// pick it themselves.
			const string __id = "showNoDataScene.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common.viewmodel']/class[@name='BaseDataState.Scene']"
		[Register ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene", DoNotGenerateAcw=true)]
		public sealed class Scene : global::Java.Lang.Enum {

			/// <summary>
			/// The nested enum needs its own table, because it binds to the separate Java class
			/// BaseDataState$Scene.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene", typeof (Scene));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal only: Scene values come from the Java enum constants, and managed code
			/// cannot create new ones.
			/// </summary>
			internal Scene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("CONTENT")]
			public static global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene Content {
				get {
					// Each getter reads the Java static field again on every access; no value is
					// cached on the managed side.
					const string __id = "CONTENT.Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;";
					try {
						JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("ERROR")]
			public static global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene Error {
				get {
					const string __id = "ERROR.Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;";
					try {
						JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[Register ("LOADING")]
			public static global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene Loading {
				get {
					const string __id = "LOADING.Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;";
					try {
						JniObjectReference __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common.viewmodel']/class[@name='BaseDataState.Scene']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;", "")]
			public static unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene ValueOf (string p0)
			{
				// Makes a Java string for the name, which the finally block deletes after the
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java enum valueOf matches the exact constant name: ValueOf("LOADING")
					// returns the same constant as Loading, and an unknown name makes Java throw
					// IllegalArgumentException.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.common.viewmodel']/class[@name='BaseDataState.Scene']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;", "")]
			public static unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene[] Values ()
			{
				const string __id = "values.()[Lcom/fenviren/velrevia/ui/stats/common/viewmodel/BaseDataState$Scene;";
				try {
				// GetArray copies the Java array into a managed Scene array in declaration order,
				// and takes ownership of the local reference.
				return (global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseDataState.Scene));
				} finally {
				}
			}

		}
	}
}
