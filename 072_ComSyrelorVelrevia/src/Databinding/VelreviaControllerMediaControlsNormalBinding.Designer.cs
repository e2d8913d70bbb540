namespace Com.Syrelor.Velrevia.Databinding {
    
    
    /// <summary>VelreviaControllerMediaControlsNormalBinding</summary>
    [global::Android.Runtime.RegisterAttribute("com/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding", DoNotGenerateAcw=true)]
    public sealed class VelreviaControllerMediaControlsNormalBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
    {
        [global::Android.Runtime.RegisterAttribute("buttonAnchor")]
        public global::Android.Widget.Space ButtonAnchor {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Space>(_members.InstanceFields.GetObjectValue("buttonAnchor.Landroid/widget/Space;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("buttonAnchor.Landroid/widget/Space;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("currentTime")]
        public global::Android.Widget.TextView CurrentTime {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("currentTime.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("currentTime.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("customActionsContainer")]
        public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.CustomActionContainerLayout CustomActionsContainer {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.CustomActionContainerLayout>(_members.InstanceFields.GetObjectValue("customActionsContainer.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("customActionsContainer.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("fullScreenButton")]
        public global::Android.Widget.FrameLayout FullScreenButton {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout>(_members.InstanceFields.GetObjectValue("fullScreenButton.Landroid/widget/FrameLayout;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("fullScreenButton.Landroid/widget/FrameLayout;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("fullscreenIcon")]
        public global::Android.Widget.ImageView FullscreenIcon {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue("fullscreenIcon.Landroid/widget/ImageView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("fullscreenIcon.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("innerButtons")]
        public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.InnerButtonsContainer InnerButtons {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.InnerButtonsContainer>(_members.InstanceFields.GetObjectValue("innerButtons.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("innerButtons.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/InnerButtonsContainer;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("matchcast")]
        public global::Android.Widget.ImageView Matchcast {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue("matchcast.Landroid/widget/ImageView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("matchcast.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("navigateUp")]
        public global::Android.Widget.ImageView NavigateUp {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue("navigateUp.Landroid/widget/ImageView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("navigateUp.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("velreviaMediaControls")]
        public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout VelreviaMediaControls {
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout>(_members.InstanceFields.GetObjectValue("velreviaMediaControls.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("velreviaMediaControls.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("playPauseControls")]
        public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.PlayPauseControlsView PlayPauseControls {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.PlayPauseControlsView>(_members.InstanceFields.GetObjectValue("playPauseControls.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/PlayPauseControlsView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("playPauseControls.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/PlayPauseControlsView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("seekBarCurrentTime")]
        public global::Android.Widget.TextView SeekBarCurrentTime {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("seekBarCurrentTime.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("seekBarCurrentTime.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("seekBarDivider")]
        public global::Android.Widget.TextView SeekBarDivider {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("seekBarDivider.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("seekBarDivider.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("seekBarDuration")]
        public global::Android.Widget.TextView SeekBarDuration {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("seekBarDuration.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("seekBarDuration.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("seekBarLive")]
        public global::Android.Widget.TextView SeekBarLive {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("seekBarLive.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("seekBarLive.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("seekBarProgress")]
        public global::Android.Widget.SeekBar SeekBarProgress {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar>(_members.InstanceFields.GetObjectValue("seekBarProgress.Landroid/widget/SeekBar;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("seekBarProgress.Landroid/widget/SeekBar;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("settings")]
        public global::Android.Widget.ImageView Settings {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue("settings.Landroid/widget/ImageView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("settings.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("stats")]
        public global::Android.Widget.ImageView Stats {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue("stats.Landroid/widget/ImageView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("stats.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("timewheelView")]
        public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView TimewheelView {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView>(_members.InstanceFields.GetObjectValue("timewheelView.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("timewheelView.Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("tutorial")]
        public global::Android.Widget.ImageView Tutorial {
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue("tutorial.Landroid/widget/ImageView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("tutorial.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
        
        internal VelreviaControllerMediaControlsNormalBinding(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base(javaReference, transfer)
        {
        }
        
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding", typeof (VelreviaControllerMediaControlsNormalBinding));
        
        public global::Android.Views.View Root {
            [global::Android.Runtime.RegisterAttribute("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>Bind widgets with the views</summary>
        [global::Android.Runtime.RegisterAttribute("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding;", "")]
        public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsNormalBinding Bind(global::Android.Views.View rootView) {
            const string __id = "bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsNormalBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (rootView);
            }
        }
        
        /// <summary>Inflate layout with the views</summary>
        [global::Android.Runtime.RegisterAttribute("inflate", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding;", "")]
        public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsNormalBinding Inflate(global::Android.Views.LayoutInflater inflater) {
            const string __id = "inflate.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsNormalBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (inflater);
            }
        }
        
        [global::Android.Runtime.RegisterAttribute("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding;", "")]
        public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsNormalBinding Inflate(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent) {
            const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaControllerMediaControlsNormalBinding;";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue (attachToParent);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaControllerMediaControlsNormalBinding> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (inflater);
                global::System.GC.KeepAlive (parent);
            }
        }
    }
}
