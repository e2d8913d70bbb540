/*
 * Forwards calls from C# to a Java image-view helper class over JNI and returns the Java results.
 * Each static wrapper follows the same path. On first use it looks up the Java method ID through
 * class_ref and caches it. It then packs the arguments into a stack-allocated JValue array, with
 * objects sent as their JNI handles and strings copied into new Java strings. After the call, a
 * finally block releases any temporary string reference and keeps the object arguments alive. The
 * nested PlaceholderType wraps a Java enum whose constants can be passed to the URI-loading
 * methods.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils", DoNotGenerateAcw=true)]
	public sealed partial class ImageViewUtils : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the Java class name and this managed type; JniPeerMembers
		/// hands it to the Java.Lang.Object base so member access resolves against the
		/// ImageViewUtils Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils", typeof (ImageViewUtils));

		/// <summary>
		/// Class-reference cache that starts at zero; JNIEnv.FindClass fills it through the ref
		/// argument on the first read of class_ref, so later reads skip the class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call in the outer class goes through this property;
		/// the nested PlaceholderType declares its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns the shared table built above rather than a per-instance one, since all instances
		/// map to the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together report to the base class which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageViewUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base constructor whether and how
		/// the wrapper takes ownership of that reference.
		/// </summary>
		internal ImageViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/constructor[@name='ImageViewUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageViewUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passes a zero handle, so this returns early only if a handle was
			// attached before the body ran; otherwise a Java object is created with the
			// no-argument descriptor "()V".
			if (Handle != IntPtr.Zero)
				return;

			try {

				// When the runtime type is not exactly ImageViewUtils, the Java object is created
				// in two steps for that runtime type, and the new local reference is handed to
				// SetHandle between them.
				if (GetType () != typeof (ImageViewUtils)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Completes creation by running the "()V" constructor on the object whose
					// handle the managed peer now holds.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: creates the Java object in one call on class_ref, and the
				// wrapper takes over the returned local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (class_ref, "()V"),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		/// <summary>
		/// Method ID for determinePlaceholder, zero until the first call. Each Java signature gets
		/// its own field because a JNI method ID is tied to both a name and a descriptor.
		/// </summary>
		static IntPtr id_determinePlaceholder_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='determinePlaceholder' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.SwimlaneDisplayType']]"
		[Register ("determinePlaceholder", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)I", "")]
		public static unsafe int DeterminePlaceholder (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType displayType)
		{
			// The descriptor means one SwimlaneDisplayType object in and an int out, which is why
			// the call below is CallStaticIntMethod.
			if (id_determinePlaceholder_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ == IntPtr.Zero)
				id_determinePlaceholder_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_ = JNIEnv.GetStaticMethodID (class_ref, "determinePlaceholder", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;)I");
			try {
				// stackalloc keeps the argument array on the stack for just this call, which is
				// why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// A null displayType is sent as a zero handle, which Java receives as null; any
				// other value is sent as the handle of its Java enum object.
				__args [0] = new JValue ((displayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayType).Handle);
				// The int is returned exactly as Java produced it, so any meaning of the number is
				// defined by the Java method.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_determinePlaceholder_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneDisplayType_, __args);
				return __ret;
			} finally {
				// Keeps the managed enum wrapper reachable until the Java call has returned, so a
				// collection cannot release its handle during the call.
				GC.KeepAlive (displayType);
			}
		}

		/// <summary>
		/// Cached ID for loadUriInImageView. Its descriptor has the same four argument types as the
		/// four-argument ShowImageViewWithUri, so the two wrappers differ only in which Java method
		/// they reach.
		/// </summary>
		static IntPtr id_loadUriInImageView_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='loadUriInImageView' and count(parameter)=4 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.utils.views.ImageViewUtils.PlaceholderType'] and parameter[4][@type='com.bumptech.glide.request.RequestListener']]"
		[Register ("loadUriInImageView", "(Landroid/widget/ImageView;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;Lcom/bumptech/glide/request/RequestListener;)V", "")]
		public static unsafe void LoadUriInImageView (global::Android.Widget.ImageView imageView, string imageUri, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType placeholderType, global::Bumptech.Glide.Request.IRequestListener requestListener)
		{
			if (id_loadUriInImageView_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_ == IntPtr.Zero)
				id_loadUriInImageView_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "loadUriInImageView", "(Landroid/widget/ImageView;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;Lcom/bumptech/glide/request/RequestListener;)V");
			// Copies imageUri into a new Java string before the try block; the returned local
			// reference is the one deleted in finally.
			IntPtr native_imageUri = JNIEnv.NewString (imageUri);
			try {
				// Slots 0 to 3 must follow the descriptor order: ImageView, String,
				// PlaceholderType, RequestListener. Swapping two slots would hand Java a handle of
				// the wrong class.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				__args [1] = new JValue (native_imageUri);
				__args [2] = new JValue ((placeholderType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholderType).Handle);
				// requestListener is an interface, so reading its Handle requires the
				// implementation to derive from Java.Lang.Object, or the cast throws
				// InvalidCastException; a null listener becomes a zero handle.
				__args [3] = new JValue ((requestListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestListener).Handle);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loadUriInImageView_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_, __args);
			} finally {
				// Deletes the string reference even when the Java call throws; without this, each
				// call would leave one more entry in the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_imageUri);
				// The three KeepAlive calls keep every object argument reachable until after the
				// call; the string needs none because its Java copy was made above.
				GC.KeepAlive (imageView);
				GC.KeepAlive (placeholderType);
				GC.KeepAlive (requestListener);
			}
		}

		/// <summary>
		/// Cached ID for showImageViewWithColorResource. Its descriptor (ImageView, int, returning
		/// void) matches showImageViewWithResource, so only the Java method name tells the two
		/// apart.
		/// </summary>
		static IntPtr id_showImageViewWithColorResource_Landroid_widget_ImageView_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='showImageViewWithColorResource' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='int']]"
		[Register ("showImageViewWithColorResource", "(Landroid/widget/ImageView;I)V", "")]
		public static unsafe void ShowImageViewWithColorResource (global::Android.Widget.ImageView imageView, int colorResId)
		{
			if (id_showImageViewWithColorResource_Landroid_widget_ImageView_I == IntPtr.Zero)
				id_showImageViewWithColorResource_Landroid_widget_ImageView_I = JNIEnv.GetStaticMethodID (class_ref, "showImageViewWithColorResource", "(Landroid/widget/ImageView;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				// colorResId goes through as a plain Java int; nothing here checks that it names a
				// real resource, so the Java method decides what happens with it.
				__args [1] = new JValue (colorResId);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showImageViewWithColorResource_Landroid_widget_ImageView_I, __args);
			} finally {
				// Only imageView needs keeping alive, because an int argument holds no Java
				// reference.
				GC.KeepAlive (imageView);
			}
		}

		/// <summary>
		/// Cached ID for showImageViewWithDrawable, looked up on the first call and reused on every
		/// later one.
		/// </summary>
		static IntPtr id_showImageViewWithDrawable_Landroid_widget_ImageView_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='showImageViewWithDrawable' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[Register ("showImageViewWithDrawable", "(Landroid/widget/ImageView;Landroid/graphics/drawable/Drawable;)V", "")]
		public static unsafe void ShowImageViewWithDrawable (global::Android.Widget.ImageView imageView, global::Android.Graphics.Drawables.Drawable drawable)
		{
			if (id_showImageViewWithDrawable_Landroid_widget_ImageView_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_showImageViewWithDrawable_Landroid_widget_ImageView_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetStaticMethodID (class_ref, "showImageViewWithDrawable", "(Landroid/widget/ImageView;Landroid/graphics/drawable/Drawable;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				// A null drawable becomes a zero handle and reaches Java as null; both object
				// arguments are kept alive in finally.
				__args [1] = new JValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showImageViewWithDrawable_Landroid_widget_ImageView_Landroid_graphics_drawable_Drawable_, __args);
			} finally {
				GC.KeepAlive (imageView);
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Cached ID for showImageViewWithResource; drawableResId travels in the second slot as an
		/// int, exactly like colorResId above.
		/// </summary>
		static IntPtr id_showImageViewWithResource_Landroid_widget_ImageView_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='showImageViewWithResource' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='int']]"
		[Register ("showImageViewWithResource", "(Landroid/widget/ImageView;I)V", "")]
		public static unsafe void ShowImageViewWithResource (global::Android.Widget.ImageView imageView, int drawableResId)
		{
			if (id_showImageViewWithResource_Landroid_widget_ImageView_I == IntPtr.Zero)
				id_showImageViewWithResource_Landroid_widget_ImageView_I = JNIEnv.GetStaticMethodID (class_ref, "showImageViewWithResource", "(Landroid/widget/ImageView;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				// Sent unchanged, with no check that the ID refers to a drawable.
				__args [1] = new JValue (drawableResId);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showImageViewWithResource_Landroid_widget_ImageView_I, __args);
			} finally {
				GC.KeepAlive (imageView);
			}
		}

		/// <summary>
		/// Each of the three ShowImageViewWithUri overloads keeps its own method-ID field, because
		/// each one maps to a Java overload with a different descriptor: two, three or four
		/// parameters.
		/// </summary>
		static IntPtr id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='showImageViewWithUri' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='java.lang.String']]"
		[Register ("showImageViewWithUri", "(Landroid/widget/ImageView;Ljava/lang/String;)V", "")]
		public static unsafe void ShowImageViewWithUri (global::Android.Widget.ImageView imageView, string imageUri)
		{
			if (id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_ == IntPtr.Zero)
				id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "showImageViewWithUri", "(Landroid/widget/ImageView;Ljava/lang/String;)V");
			// Unlike the object arguments, the URI is not passed by an existing handle; a new Java
			// string is created here and must be freed in finally.
			IntPtr native_imageUri = JNIEnv.NewString (imageUri);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				__args [1] = new JValue (native_imageUri);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_, __args);
			} finally {
				// Frees the string copy after the call, then keeps imageView alive; this overload
				// holds nothing else to release.
				JNIEnv.DeleteLocalRef (native_imageUri);
				GC.KeepAlive (imageView);
			}
		}

		/// <summary>
		/// Cached ID for the three-argument overload, which adds a PlaceholderType after the URI.
		/// </summary>
		static IntPtr id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='showImageViewWithUri' and count(parameter)=3 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.utils.views.ImageViewUtils.PlaceholderType']]"
		[Register ("showImageViewWithUri", "(Landroid/widget/ImageView;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;)V", "")]
		public static unsafe void ShowImageViewWithUri (global::Android.Widget.ImageView imageView, string imageUri, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType placeholderType)
		{
			if (id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_ == IntPtr.Zero)
				id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_ = JNIEnv.GetStaticMethodID (class_ref, "showImageViewWithUri", "(Landroid/widget/ImageView;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;)V");
			IntPtr native_imageUri = JNIEnv.NewString (imageUri);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				__args [1] = new JValue (native_imageUri);
				// PlaceholderType values come from its static properties, ValueOf or Values, and
				// each is backed by a Java enum handle that is placed in this slot; null is sent
				// as a zero handle.
				__args [2] = new JValue ((placeholderType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholderType).Handle);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_imageUri);
				GC.KeepAlive (imageView);
				GC.KeepAlive (placeholderType);
			}
		}



		/// <summary>
		/// Cached ID for the four-argument overload; it marshals exactly like LoadUriInImageView
		/// but calls showImageViewWithUri.
		/// </summary>
		static IntPtr id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils']/method[@name='showImageViewWithUri' and count(parameter)=4 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.utils.views.ImageViewUtils.PlaceholderType'] and parameter[4][@type='com.bumptech.glide.request.RequestListener']]"
		[Register ("showImageViewWithUri", "(Landroid/widget/ImageView;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;Lcom/bumptech/glide/request/RequestListener;)V", "")]
		public static unsafe void ShowImageViewWithUri (global::Android.Widget.ImageView imageView, string imageUri, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType placeholderType, global::Bumptech.Glide.Request.IRequestListener requestListener)
		{
			if (id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_ == IntPtr.Zero)
				id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "showImageViewWithUri", "(Landroid/widget/ImageView;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;Lcom/bumptech/glide/request/RequestListener;)V");
			IntPtr native_imageUri = JNIEnv.NewString (imageUri);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
				__args [1] = new JValue (native_imageUri);
				__args [2] = new JValue ((placeholderType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholderType).Handle);
				// Same precondition as in LoadUriInImageView: the listener implementation must be
				// a Java.Lang.Object for the cast to succeed.
				__args [3] = new JValue ((requestListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestListener).Handle);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_showImageViewWithUri_Landroid_widget_ImageView_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_utils_views_ImageViewUtils_PlaceholderType_Lcom_bumptech_glide_request_RequestListener_, __args);
			} finally {
				// Same cleanup order as the other URI methods: release the string reference first,
				// then keep the three object arguments alive past the call.
				JNIEnv.DeleteLocalRef (native_imageUri);
				GC.KeepAlive (imageView);
				GC.KeepAlive (placeholderType);
				GC.KeepAlive (requestListener);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils.PlaceholderType']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType", DoNotGenerateAcw=true)]
		public sealed partial class PlaceholderType : global::Java.Lang.Enum {

			/// <summary>
			/// Each constant property caches only its Java field ID. It reads the static field
			/// again on every access and wraps the result through GetObject.
			/// </summary>
			static IntPtr Landscape_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils.PlaceholderType']/field[@name='Landscape']"
			[Register ("Landscape")]
			public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType Landscape {
				get {
					if (Landscape_jfieldId == IntPtr.Zero)
						Landscape_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Landscape", "Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;");
					// TransferLocalRef lets GetObject take over the local reference returned by
					// GetStaticObjectField, so no DeleteLocalRef follows here.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType> (JNIEnv.GetStaticObjectField (class_ref, Landscape_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the Java None constant, found on first read using the enum's own type
			/// descriptor.
			/// </summary>
			static IntPtr None_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils.PlaceholderType']/field[@name='None']"
			[Register ("None")]
			public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType None {
				get {
					if (None_jfieldId == IntPtr.Zero)
						None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;");
					// The wrapper itself is never stored, so each read of None performs a fresh
					// JNI field read.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Portrait uses the same lazy field-ID lookup as Landscape and None.
			/// </summary>
			static IntPtr Portrait_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils.PlaceholderType']/field[@name='Portrait']"
			[Register ("Portrait")]
			public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType Portrait {
				get {
					if (Portrait_jfieldId == IntPtr.Zero)
						Portrait_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Portrait", "Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;");
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType> (JNIEnv.GetStaticObjectField (class_ref, Portrait_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Peer members for the nested Java enum, named in the '$' form that JNI uses for
			/// nested classes.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType", typeof (PlaceholderType));

			/// <summary>
			/// The nested class keeps its own class cache; the new modifier marks these members as
			/// hiding same-named inherited ones.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Inside PlaceholderType the simple name class_ref binds to this property. Every field
			/// and method lookup in the nested class therefore targets the enum class, not
			/// ImageViewUtils.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlaceholderType); }
			}

			/// <summary>
			/// Wraps an existing Java enum handle; nothing in this type creates a new Java
			/// constant.
			/// </summary>
			internal PlaceholderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the enum's static valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils.PlaceholderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;", "")]
			public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;");
				// For a standard Java enum, the name must exactly match a constant such as
				// "Portrait", or Java throws IllegalArgumentException.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// Wraps the returned enum reference, taking ownership of the local reference
					// from CallStaticObjectMethod.
					var __rsval = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					// Only the string copy needs releasing here; GetObject has already taken over
					// the returned reference.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached ID for values(), which takes no arguments, so the call below passes no JValue
			/// array.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ImageViewUtils.PlaceholderType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;", "")]
			public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lmobi/valrora/bellelin/pxtvui/utils/views/ImageViewUtils$PlaceholderType;");
				try {
					// Converts the returned Java array into a managed PlaceholderType[], taking
					// ownership of the array's local reference and wrapping each element as
					// PlaceholderType.
					return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Views.ImageViewUtils.PlaceholderType));
				} finally {
				}
			}

		}

	}
}
