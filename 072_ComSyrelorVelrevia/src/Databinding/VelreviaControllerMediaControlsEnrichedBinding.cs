/*
 * Exposes a Java view-binding class to C# code. Each view property reads or writes a field of the
 * same name on the Java object over JNI, and the static Bind and Inflate methods call Java factory
 * methods that return a new binding. Every lookup goes through the one static _members table. Its
 * keys join a Java member name with its JNI type signature, so each string must match the Java
 * class exactly. Getters hand a new local reference to GetObject, which takes ownership of it;
 * setters make a local reference, store it, and delete it in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Databinding {
	/// <summary>
	/// Bindings for com/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding", DoNotGenerateAcw = true)]
	public sealed class VelreviaControllerMediaControlsEnrichedBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding, global::System.IDisposable {
		/// <summary>
		/// The Register name ties this property to the Java field buttonAnchor. The key string
		/// below repeats that name, followed after the dot by the field's JNI type descriptor
		/// Landroid/widget/Space; which must agree with the Java declaration.
		/// </summary>
		[global::Android.Runtime.Register ("buttonAnchor")]
		public global::Android.Widget.Space ButtonAnchor {
			get {
				// GetObjectValue returns a new local reference to the field's current value.
				// TransferLocalRef lets GetObject find or create the managed wrapper and then
				// release that reference, so repeated reads do not pile up references. A null
				// field yields a zero handle, and the getter then returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.Space>(_members.InstanceFields.GetObjectValue ("buttonAnchor.Landroid/widget/Space;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the Java field directly. It does not check that the assigned
			// view belongs to the inflated layout.
			set {
				// ToLocalJniHandle creates a local reference that this method owns, so the method
				// must also delete it.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once SetValue returns, the Java field refers to the view by itself, which is
					// why the local reference can be dropped straight afterwards.
					_members.InstanceFields.SetValue ("buttonAnchor.Landroid/widget/Space;", this, new JniObjectReference (local_value));
				} finally {
					// Deleting in finally keeps the per-thread local reference table from filling.
					// This matters if SetValue throws, or if the setter runs many times before
					// control returns to Java.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This property follows the same read and write pattern as ButtonAnchor. The TextView
		/// descriptor appears in both the getter and setter strings, and both must stay identical
		/// to the Java field's declared type.
		/// </summary>
		[global::Android.Runtime.Register ("currentTime")]
		public global::Android.Widget.TextView CurrentTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("currentTime.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("currentTime.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This descriptor names the app's own Java view class by its full slash-separated path.
		/// Moving or renaming that class means updating this getter string and the setter string
		/// together.
		/// </summary>
		[global::Android.Runtime.Register ("customActionsContainer")]
		public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.CustomActionContainerLayout CustomActionsContainer {
			get {
				// GetObject<T> has to produce a CustomActionContainerLayout. That requires a
				// managed type bound to the Java class named in the descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.CustomActionContainerLayout>(_members.InstanceFields.GetObjectValue ("customActionsContainer.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("customActionsContainer.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The managed type FrameLayout and the descriptor Landroid/widget/FrameLayout; describe
		/// the same class. If only one of them is changed, the wrapper type no longer matches the
		/// Java field.
		/// </summary>
		[global::Android.Runtime.Register ("fullScreenButton")]
		public global::Android.Widget.FrameLayout FullScreenButton {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout>(_members.InstanceFields.GetObjectValue ("fullScreenButton.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fullScreenButton.Landroid/widget/FrameLayout;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The field name is fullscreenIcon, with a lower-case s, unlike FullScreenButton above.
		/// The key string must keep the Java spelling exactly.
		/// </summary>
		[global::Android.Runtime.Register ("fullscreenIcon")]
		public global::Android.Widget.ImageView FullscreenIcon {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("fullscreenIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fullscreenIcon.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This is another field typed with an app view class, InnerButtonsContainer. The same rule
		/// applies: the slash path in both strings must match its Java package.
		/// </summary>
		[global::Android.Runtime.Register ("innerButtons")]
		public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.InnerButtonsContainer InnerButtons {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.InnerButtonsContainer>(_members.InstanceFields.GetObjectValue ("innerButtons.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("innerButtons.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The field name is used as it stands in the Register attribute and in both key strings.
		/// </summary>
		[global::Android.Runtime.Register ("matchcast")]
		public global::Android.Widget.ImageView Matchcast {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("matchcast.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("matchcast.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This is an ImageView field read and written like the others. Getting the same view twice
		/// may return the same managed wrapper, because GetObject looks up existing peers before
		/// creating one.
		/// </summary>
		[global::Android.Runtime.Register ("navigateUp")]
		public global::Android.Widget.ImageView NavigateUp {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("navigateUp.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("navigateUp.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This field holds a ConstraintLayout. Root below reads its value through getRoot, whose
		/// return descriptor names the same class.
		/// </summary>
		[global::Android.Runtime.Register ("velreviaMediaControls")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout VelreviaMediaControls {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout>(_members.InstanceFields.GetObjectValue ("velreviaMediaControls.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("velreviaMediaControls.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This field is typed with the app view class PlayPauseControlsView, so its getter and
		/// setter strings carry that class's full JNI path.
		/// </summary>
		[global::Android.Runtime.Register ("playPauseControls")]
		public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.PlayPauseControlsView PlayPauseControls {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.PlayPauseControlsView>(_members.InstanceFields.GetObjectValue ("playPauseControls.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/PlayPauseControlsView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("playPauseControls.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/PlayPauseControlsView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// SeekBarCurrentTime, SeekBarDivider, SeekBarDuration and SeekBarLive are four separate
		/// TextView fields. Each is resolved through its own key, so a wrong name in one key
		/// affects only that property.
		/// </summary>
		[global::Android.Runtime.Register ("seekBarCurrentTime")]
		public global::Android.Widget.TextView SeekBarCurrentTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("seekBarCurrentTime.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("seekBarCurrentTime.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This TextView field is read and written the same way as SeekBarCurrentTime.
		/// </summary>
		[global::Android.Runtime.Register ("seekBarDivider")]
		public global::Android.Widget.TextView SeekBarDivider {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("seekBarDivider.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("seekBarDivider.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This TextView field is read and written the same way as SeekBarCurrentTime.
		/// </summary>
		[global::Android.Runtime.Register ("seekBarDuration")]
		public global::Android.Widget.TextView SeekBarDuration {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("seekBarDuration.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("seekBarDuration.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This TextView field is read and written the same way as SeekBarCurrentTime.
		/// </summary>
		[global::Android.Runtime.Register ("seekBarLive")]
		public global::Android.Widget.TextView SeekBarLive {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue ("seekBarLive.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("seekBarLive.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This is the one property typed SeekBar; its descriptor is Landroid/widget/SeekBar;.
		/// </summary>
		[global::Android.Runtime.Register ("seekBarProgress")]
		public global::Android.Widget.SeekBar SeekBarProgress {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar>(_members.InstanceFields.GetObjectValue ("seekBarProgress.Landroid/widget/SeekBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("seekBarProgress.Landroid/widget/SeekBar;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This is an ImageView field using the shared getter and setter pattern.
		/// </summary>
		[global::Android.Runtime.Register ("settings")]
		public global::Android.Widget.ImageView Settings {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("settings.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("settings.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This is an ImageView field using the shared getter and setter pattern.
		/// </summary>
		[global::Android.Runtime.Register ("stats")]
		public global::Android.Widget.ImageView Stats {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("stats.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stats.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This field is typed with the app view class TimeWheelView. Note that the field name
		/// timewheelView differs in case from the class name, and the key keeps the field's
		/// spelling.
		/// </summary>
		[global::Android.Runtime.Register ("timewheelView")]
		public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView TimewheelView {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView>(_members.InstanceFields.GetObjectValue ("timewheelView.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("timewheelView.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// This is the last view field; it follows the same ImageView pattern.
		/// </summary>
		[global::Android.Runtime.Register ("tutorial")]
		public global::Android.Widget.ImageView Tutorial {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("tutorial.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tutorial.Landroid/widget/ImageView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class as held by _members. The peer type owns that
		/// reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared member table to the Java.Lang.Object base class, so that calls
			// through the base use the same cached lookups as this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the Java.Lang.Object base which Java class
			// and which managed type this wrapper represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed counterpart of ThresholdClass, taken from the same _members
			// table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A single static table caches the Java class and the field and method IDs, looked up by
		/// the key strings. Every instance and every static method shares it, so each lookup is
		/// resolved at most once per key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding", typeof (VelreviaControllerMediaControlsEnrichedBinding));

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether the wrapper takes
		/// ownership of the handle, copies it, or leaves it with the caller. GetObject reaches this
		/// constructor when it needs a new peer.
		/// </summary>
		internal VelreviaControllerMediaControlsEnrichedBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Getter for property Root.
		/// </summary>
		public unsafe global::Android.Views.View Root {
			// The JNI signature returns ConstraintLayout while the property is typed View.
			// GetObject<View> accepts the subclass, so callers see it as a plain View.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so getRoot
				// is resolved on the object's runtime class. The local reference it returns is
				// handed to GetObject as in the field getters.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaControllerMediaControlsEnrichedBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding? Bind (global::Android.Views.View rootView)
		{
			// The key joins the Java method name with its full JNI signature. This separates bind
			// from any overload with another parameter list.
			const string __id = "bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;";
			try {
				// One argument slot is allocated on the stack. No heap array is created for the
				// call, which is why the method is marked unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rootView is passed to Java as a null reference; how the Java bind method
				// handles it is decided on the Java side.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// Calls the Java static bind method. It returns a local reference to a new binding
				// object, or a null reference.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null result gives a zero handle and therefore a null return, which is why the
				// return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed rootView reachable until the JNI call has finished.
				// Without it, garbage collection could release the wrapper, and its handle, while
				// Java is still using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaControllerMediaControlsEnrichedBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// This key picks the one-parameter inflate overload. Its signature differs from the
			// three-parameter key further down only in the parameter list.
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null inflater becomes a Java null reference; the Java inflate method decides
				// what follows.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// Calls the Java static inflate method with one argument and gets back a local
				// reference to the new binding.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the inflater wrapper alive across the native call for the same reason as
				// in Bind.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaControllerMediaControlsEnrichedBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			// This key selects the three-parameter inflate. The Z in the signature is the JNI code
			// for the boolean attachToParent.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsEnrichedBinding;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The inflater goes in slot 0, matching the first parameter in the signature.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent is declared nullable, and a null parent is sent as a Java null reference.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The bool is passed as a JNI boolean value in the third slot. The slot order must
				// follow the signature exactly.
				__args [2] = new JniArgumentValue (attachToParent);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference as a managed binding, or returns null for a null
				// result.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsEnrichedBinding>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive until the call returns. The boolean is a
				// plain value and needs no KeepAlive.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
