using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View {
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView", DoNotGenerateAcw=true)]
	public sealed class TimeWheelView : global::Android.Views.View {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView", typeof (TimeWheelView));

		global::System.WeakReference? weak_implementor___SetOnSeekChangeListener;

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal TimeWheelView (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context? context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero) {
				return;
			}
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero) {
				return;
			}
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero) {
				return;
			}
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero) {
				return;
			}
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				__args [3] = new global::Java.Interop.JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/field[@name='Companion']"
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$Companion", typeof (TimeWheelView.Companion));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero) {
					return;
				}
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.CutoffLabelBuilder']"
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$CutoffLabelBuilder", "", "Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/ICutoffLabelBuilderInvoker")]
		public interface ICutoffLabelBuilder : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.CutoffLabelBuilder']/method[@name='build' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("build", "(III)Ljava/lang/String;", "GetBuild_IIIHandler:Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/ICutoffLabelBuilderInvoker, Player.Bellelin.Core.Bindings")]
			string Build (int cutoffIndex, int startMinute, int endMinute);

		}
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$CutoffLabelBuilder", DoNotGenerateAcw=true)]
		internal class ICutoffLabelBuilderInvoker : global::Java.Lang.Object, ICutoffLabelBuilder {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$CutoffLabelBuilder", typeof (ICutoffLabelBuilderInvoker));

			nint class_ref;

			static global::System.Delegate? cb_build_III;
#pragma warning disable 0169
			static global::System.Delegate GetBuild_IIIHandler ()
			{
				if (cb_build_III == null)
					cb_build_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_Build_III);
				return cb_build_III;
			}

			static nint n_Build_III (nint jnienv, nint native__this, int cutoffIndex, int startMinute, int endMinute)
			{
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.NewString (__this.Build (cutoffIndex, startMinute, endMinute));
			}
#pragma warning restore 0169

			IntPtr id_build_III;
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			public static ICutoffLabelBuilder? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder> (handle, transfer);
			}

			static nint Validate (nint handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.syrelor.velrevia.ui.player.mediacontroller.view.TimeWheelView.CutoffLabelBuilder'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICutoffLabelBuilderInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public unsafe string Build (int cutoffIndex, int startMinute, int endMinute)
			{
				if (id_build_III == IntPtr.Zero)
					id_build_III = JNIEnv.GetMethodID (class_ref, "build", "(III)Ljava/lang/String;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new JValue (cutoffIndex);
				__args [1] = new JValue (startMinute);
				__args [2] = new JValue (endMinute);
				var __rm = JNIEnv.CallObjectMethod (Handle, id_build_III, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.DefaultCutoffLabelBuilder']"
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$DefaultCutoffLabelBuilder", DoNotGenerateAcw=true)]
		public sealed class DefaultCutoffLabelBuilder : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder	{
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$DefaultCutoffLabelBuilder", typeof (DefaultCutoffLabelBuilder));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal DefaultCutoffLabelBuilder (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.DefaultCutoffLabelBuilder']/constructor[@name='TimeWheelView.DefaultCutoffLabelBuilder' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe DefaultCutoffLabelBuilder () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero) {
					return;
				}
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.DefaultCutoffLabelBuilder']/method[@name='build' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("build", "(III)Ljava/lang/String;", "")]
			public unsafe string Build (int cutoffIndex, int startMinute, int endMinute)
			{
				const string __id = "build.(III)Ljava/lang/String;";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (cutoffIndex);
					__args [1] = new global::Java.Interop.JniArgumentValue (startMinute);
					__args [2] = new global::Java.Interop.JniArgumentValue (endMinute);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.EndBarConfig']"
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig", DoNotGenerateAcw=true)]
		public sealed class EndBarConfig : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig", typeof (EndBarConfig));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal EndBarConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "(ZILjava/lang/String;I)V", "")]
			public unsafe EndBarConfig (bool hasLiveBadge, int color, string? text, int textStyle) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero) {
					return;
				}
				global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (hasLiveBadge);
					__args [1] = new global::Java.Interop.JniArgumentValue (color);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_text);
					__args [3] = new global::Java.Interop.JniArgumentValue (textStyle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(ZILjava/lang/String;I)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ZILjava/lang/String;I)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				}
			}

			public unsafe int Color {
				[global::Android.Runtime.RegisterAttribute ("getColor", "()I", "")]
				get {
					const string __id = "getColor.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe bool HasLiveBadge {
				[global::Android.Runtime.RegisterAttribute ("getHasLiveBadge", "()Z", "")]
				get {
					const string __id = "getHasLiveBadge.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe string Text {
				[global::Android.Runtime.RegisterAttribute ("getText", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getText.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			public unsafe int TextStyle {
				[global::Android.Runtime.RegisterAttribute ("getTextStyle", "()I", "")]
				get {
					const string __id = "getTextStyle.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("component1", "()Z", "")]
			public unsafe bool Component1 ()
			{
				const string __id = "component1.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("component2", "()I", "")]
			public unsafe int Component2 ()
			{
				const string __id = "component2.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/lang/String;", "")]
			public unsafe string Component3 ()
			{
				const string __id = "component3.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("component4", "()I", "")]
			public unsafe int Component4 ()
			{
				const string __id = "component4.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("copy", "(ZILjava/lang/String;I)Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig;", "")]
			public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.EndBarConfig Copy (bool hasLiveBadge, int color, string? text, int textStyle)
			{
				const string __id = "copy.(ZILjava/lang/String;I)Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig;";
				global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (hasLiveBadge);
					__args [1] = new global::Java.Interop.JniArgumentValue (color);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_text);
					__args [3] = new global::Java.Interop.JniArgumentValue (textStyle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.EndBarConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.EndBarConfig']/field[@name='Companion']"
			[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig$Companion", typeof (TimeWheelView.EndBarConfig.Companion));

				internal static new nint class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get {
						return _members;
					}
				}

				protected override nint ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != global::System.IntPtr.Zero) {
						return;
					}
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (_constructor_marker);
					}
				}

				public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.EndBarConfig Default {
					[global::Android.Runtime.RegisterAttribute ("getDefault", "()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig;", "")]
					get {
						const string __id = "getDefault.()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$EndBarConfig;";
						try {
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.EndBarConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
						} finally {
						}
					}
				}

			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.OnLiveBadgeClickListener']"
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener", "", "Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/IOnLiveBadgeClickListenerInvoker")]
		public interface IOnLiveBadgeClickListener : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.OnLiveBadgeClickListener']/method[@name='onLiveBadgeClicked' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("onLiveBadgeClicked", "()V", "GetOnLiveBadgeClickedHandler:Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/IOnLiveBadgeClickListenerInvoker, Player.Bellelin.Core.Bindings")]
			void OnLiveBadgeClicked ();

		}
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener", DoNotGenerateAcw=true)]
		internal class IOnLiveBadgeClickListenerInvoker : global::Java.Lang.Object, IOnLiveBadgeClickListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener", typeof (IOnLiveBadgeClickListenerInvoker));

			nint class_ref;

			static global::System.Delegate? cb_onLiveBadgeClicked;
#pragma warning disable 0169
			static global::System.Delegate GetOnLiveBadgeClickedHandler ()
			{
				if (cb_onLiveBadgeClicked == null)
					cb_onLiveBadgeClicked = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLiveBadgeClicked);
				return cb_onLiveBadgeClicked;
			}

			static void n_OnLiveBadgeClicked (nint jnienv, nint native__this)
			{
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnLiveBadgeClicked ();
			}
#pragma warning restore 0169

			IntPtr id_onLiveBadgeClicked;
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			public static IOnLiveBadgeClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener> (handle, transfer);
			}

			static nint Validate (nint handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.syrelor.velrevia.ui.player.mediacontroller.view.TimeWheelView.OnLiveBadgeClickListener'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnLiveBadgeClickListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public unsafe void OnLiveBadgeClicked ()
			{
				if (id_onLiveBadgeClicked == IntPtr.Zero)
					id_onLiveBadgeClicked = JNIEnv.GetMethodID (class_ref, "onLiveBadgeClicked", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onLiveBadgeClicked);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.OnLiveBadgeClickListener']"
		[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView_OnLiveBadgeClickListenerImplementor")]
		internal sealed class IOnLiveBadgeClickListenerImplementor : global::Java.Lang.Object, IOnLiveBadgeClickListener {
			object sender;

			public global::System.EventHandler? Handler;

			public unsafe IOnLiveBadgeClickListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}

				this.sender = sender;
			}

			public void OnLiveBadgeClicked ()
			{
				global::System.EventHandler? __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			internal static bool __IsEmpty (IOnLiveBadgeClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnSeekChangeListener", "", "Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker")]
		public interface IOnSeekChangeListener : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']/method[@name='onProgressChange' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.ui.player.mediacontroller.view.TimeWheelView'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("onProgressChange", "(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;Z)V", "GetOnProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_ZHandler:Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker, Player.Bellelin.Core.Bindings")]
			void OnProgressChange (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']/method[@name='onStart' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.ui.player.mediacontroller.view.TimeWheelView'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("onStart", "(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;Z)V", "GetOnStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_ZHandler:Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker, Player.Bellelin.Core.Bindings")]
			void OnStart (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']/method[@name='onStop' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.ui.player.mediacontroller.view.TimeWheelView'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("onStop", "(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;Z)V", "GetOnStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_ZHandler:Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker, Player.Bellelin.Core.Bindings")]
			void OnStop (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser);

		}
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnSeekChangeListener", DoNotGenerateAcw=true)]
		internal class IOnSeekChangeListenerInvoker : global::Java.Lang.Object, IOnSeekChangeListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnSeekChangeListener", typeof (IOnSeekChangeListenerInvoker));

			nint class_ref;

			static global::System.Delegate? cb_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
#pragma warning disable 0169
			static global::System.Delegate GetOnProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_ZHandler ()
			{
				if (cb_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z == null)
					cb_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z);
				return cb_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
			}

			static void n_OnProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z (nint jnienv, nint native__this, nint native_view, bool fromUser)
			{
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView? view = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnProgressChange (view!, fromUser);
			}
#pragma warning restore 0169

			static global::System.Delegate? cb_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
#pragma warning disable 0169
			static global::System.Delegate GetOnStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_ZHandler ()
			{
				if (cb_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z == null)
					cb_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z);
				return cb_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
			}

			static void n_OnStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z (nint jnienv, nint native__this, nint native_view, bool fromUser)
			{
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView? view = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStart (view!, fromUser);
			}
#pragma warning restore 0169

			static global::System.Delegate? cb_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
#pragma warning disable 0169
			static global::System.Delegate GetOnStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_ZHandler ()
			{
				if (cb_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z == null)
					cb_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z);
				return cb_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
			}

			static void n_OnStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z (nint jnienv, nint native__this, nint native_view, bool fromUser)
			{
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView? view = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStop (view!, fromUser);
			}
#pragma warning restore 0169

			IntPtr id_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
			IntPtr id_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
			IntPtr id_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z;
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			public static IOnSeekChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (handle, transfer);
			}

			static nint Validate (nint handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.syrelor.velrevia.ui.player.mediacontroller.view.TimeWheelView.OnSeekChangeListener'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnSeekChangeListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public unsafe void OnProgressChange (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				if (id_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z == IntPtr.Zero)
					id_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z = JNIEnv.GetMethodID (class_ref, "onProgressChange", "(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;Z)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (fromUser);
				JNIEnv.CallVoidMethod  (Handle, id_onProgressChange_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z, __args);
			}

			public unsafe void OnStart (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				if (id_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z == IntPtr.Zero)
					id_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;Z)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (fromUser);
				JNIEnv.CallVoidMethod  (Handle, id_onStart_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z, __args);
			}

			public unsafe void OnStop (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				if (id_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z == IntPtr.Zero)
					id_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z = JNIEnv.GetMethodID (class_ref, "onStop", "(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView;Z)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (fromUser);
				JNIEnv.CallVoidMethod  (Handle, id_onStop_Lcom_syrelor_velrevia_ui_player_mediacontroller_view_TimeWheelView_Z, __args);
			}

		}

		public class ProgressChangeEventArgs : global::System.EventArgs {
			public ProgressChangeEventArgs (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				this.view = view;
				this.fromUser = fromUser;
			}

			global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view;
			public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView View {
				get { return view; }
			}

			bool fromUser;
			public bool FromUser {
				get { return fromUser; }
			}
		}

		public event global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ProgressChangeEventArgs> ProgressChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						__CreateIOnSeekChangeListenerImplementor,
						(__v) => { OnSeekChangeListener = __v; },
						(__h) => __h.OnProgressChangeHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor.__IsEmpty,
						(__v) => { OnSeekChangeListener = null; },
						 (__h) => __h.OnProgressChangeHandler -= value);
			}
		}

		public class StartEventArgs : global::System.EventArgs {
			public StartEventArgs (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				this.view = view;
				this.fromUser = fromUser;
			}

			global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view;
			public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView View {
				get { return view; }
			}

			bool fromUser;
			public bool FromUser {
				get { return fromUser; }
			}
		}

		public event global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.StartEventArgs> Start {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						__CreateIOnSeekChangeListenerImplementor,
						(__v) => { OnSeekChangeListener = __v; },
						(__h) => __h.OnStartHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor.__IsEmpty,
						(__v) => { OnSeekChangeListener = null; },
						 (__h) => __h.OnStartHandler -= value);
			}
		}

		public class StopEventArgs : global::System.EventArgs {
			public StopEventArgs (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				this.view = view;
				this.fromUser = fromUser;
			}

			global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view;
			public global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView View {
				get { return view; }
			}

			bool fromUser;
			public bool FromUser {
				get { return fromUser; }
			}
		}

		public event global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.StopEventArgs> Stop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						__CreateIOnSeekChangeListenerImplementor,
						(__v) => { OnSeekChangeListener = __v; },
						(__h) => __h.OnStopHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor.__IsEmpty,
						(__v) => { OnSeekChangeListener = null; },
						 (__h) => __h.OnStopHandler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']"
		[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView_OnSeekChangeListenerImplementor")]
		internal sealed class IOnSeekChangeListenerImplementor : global::Java.Lang.Object, IOnSeekChangeListener {
			object sender;

			public global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ProgressChangeEventArgs>? OnProgressChangeHandler;
			public global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.StartEventArgs>? OnStartHandler;
			public global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.StopEventArgs>? OnStopHandler;

			public unsafe IOnSeekChangeListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}

				this.sender = sender;
			}

			public void OnProgressChange (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				var __h = OnProgressChangeHandler;
				if (__h != null)
					__h (sender, new global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ProgressChangeEventArgs (view, fromUser));
			}

			public void OnStart (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				var __h = OnStartHandler;
				if (__h != null)
					__h (sender, new global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.StartEventArgs (view, fromUser));
			}

			public void OnStop (global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				var __h = OnStopHandler;
				if (__h != null)
					__h (sender, new global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.StopEventArgs (view, fromUser));
			}

			internal static bool __IsEmpty (IOnSeekChangeListenerImplementor value)
			{
				return value.OnProgressChangeHandler == null && value.OnStartHandler == null && value.OnStopHandler == null;
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.ProgressArrowConfig']"
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig", DoNotGenerateAcw=true)]
		public sealed class ProgressArrowConfig : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig", typeof (TimeWheelView.ProgressArrowConfig));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal ProgressArrowConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "(III)V", "")]
			public unsafe ProgressArrowConfig (int arrowColor, int backgroundColor, int shadowColor) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero) {
					return;
				}
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (arrowColor);
					__args [1] = new global::Java.Interop.JniArgumentValue (backgroundColor);
					__args [2] = new global::Java.Interop.JniArgumentValue (shadowColor);
					var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
				} finally {
				}
			}

			public unsafe int ArrowColor {
				[global::Android.Runtime.RegisterAttribute ("getArrowColor", "()I", "")]
				get {
					const string __id = "getArrowColor.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe int BackgroundColor {
				[global::Android.Runtime.RegisterAttribute ("getBackgroundColor", "()I", "")]
				get {
					const string __id = "getBackgroundColor.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe int ShadowColor {
				[global::Android.Runtime.RegisterAttribute ("getShadowColor", "()I", "")]
				get {
					const string __id = "getShadowColor.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			[global::Android.Runtime.RegisterAttribute ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				const string __id = "component1.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("component2", "()I", "")]
			public unsafe int Component2 ()
			{
				const string __id = "component2.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("component3", "()I", "")]
			public unsafe int Component3 ()
			{
				const string __id = "component3.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("copy", "(III)Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig;", "")]
			public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ProgressArrowConfig Copy (int arrowColor, int backgroundColor, int shadowColor)
			{
				const string __id = "copy.(III)Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (arrowColor);
					__args [1] = new global::Java.Interop.JniArgumentValue (backgroundColor);
					__args [2] = new global::Java.Interop.JniArgumentValue (shadowColor);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ProgressArrowConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.ProgressArrowConfig']/field[@name='Companion']"
			[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig$Companion", typeof (TimeWheelView.ProgressArrowConfig.Companion));

				internal static new nint class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get {
						return _members;
					}
				}

				protected override nint ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != global::System.IntPtr.Zero) {
						return;
					}
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
						SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (_constructor_marker);
					}
				}

				public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ProgressArrowConfig Default {
					[global::Android.Runtime.RegisterAttribute ("getDefault", "()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig;", "")]
					get {
						const string __id = "getDefault.()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$ProgressArrowConfig;";
						try {
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.ProgressArrowConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
						} finally {
						}
					}
				}

			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView.WhenMappings']"
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$WhenMappings", typeof (TimeWheelView.WhenMappings));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		public unsafe int MarkerIconLargeSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='getMarkerIconLargeSize' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getMarkerIconLargeSize", "()I", "")]
			get {
				const string __id = "getMarkerIconLargeSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener? OnSeekChangeListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='getOnSeekChangeListener' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getOnSeekChangeListener", "()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnSeekChangeListener;", "")]
			get {
				const string __id = "getOnSeekChangeListener.()Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnSeekChangeListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='setOnSeekChangeListener' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.ui.player.mediacontroller.view.TimeWheelView.OnSeekChangeListener']]"
			[global::Android.Runtime.RegisterAttribute ("setOnSeekChangeListener", "(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnSeekChangeListener;)V", "")]
			set {
				const string __id = "setOnSeekChangeListener.(Lcom/syrelor/velrevia/ui/player/mediacontroller/view/TimeWheelView$OnSeekChangeListener;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int PeriodDividerColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='getPeriodDividerColor' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getPeriodDividerColor", "()I", "")]
			get {
				const string __id = "getPeriodDividerColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='setPeriodDividerColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("setPeriodDividerColor", "(I)V", "")]
			set {
				const string __id = "setPeriodDividerColor.(I)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe int TimelineBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='getTimelineBackgroundColor' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getTimelineBackgroundColor", "()I", "")]
			get {
				const string __id = "getTimelineBackgroundColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='setTimelineBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("setTimelineBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setTimelineBackgroundColor.(I)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='smoothScroll' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.RegisterAttribute ("smoothScroll", "(F)V", "")]
		public unsafe void SmoothScroll (float angle)
		{
			const string __id = "smoothScroll.(F)V";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (angle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='TimeWheelView']/method[@name='updateZebraColors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("updateZebraColors", "(II)V", "")]
		public unsafe void UpdateZebraColors (int c1, int c2)
		{
			const string __id = "updateZebraColors.(II)V";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (c1);
				__args [1] = new global::Java.Interop.JniArgumentValue (c2);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		private global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor __CreateIOnSeekChangeListenerImplementor ()
		{
			return new global::Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.TimeWheelView.IOnSeekChangeListenerImplementor (this);
		}

	}
}
