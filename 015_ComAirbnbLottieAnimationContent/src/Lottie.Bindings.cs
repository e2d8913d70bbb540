/*
 * Declares C# interfaces that bind Java interfaces from the Lottie Android library, so .NET code
 * can call Java objects through them or implement them for Java to call. Each Register attribute
 * ties a member to its Java name and JNI signature and names a connector type whose handler
 * carries calls across the boundary. Every interface here derives from IJavaObject, IDisposable
 * and IJavaPeerable, directly or through a base, so each instance stands for a Java peer. The
 * types meet through their signatures: IContentModel.ToContent yields an IContent, IDrawingContent
 * extends IContent, and ILottieNetworkFetcher.FetchSync returns an ILottieFetchResult.
 */
namespace Com.Airbnb.Lottie.Animation.Content {
	/// <summary>
	/// The empty second argument is the JNI signature slot, which applies to members and not to a
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/airbnb/lottie/animation/content/Content", "", "Com.Airbnb.Lottie.Animation.Content.IContentInvoker")]
	public interface IContent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The signature "()Ljava/lang/String;" means a Java getName taking nothing and returning a
		/// String, surfaced here as a read-only property that may be null.
		/// </summary>
		string? Name { [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Airbnb.Lottie.Animation.Content.IContentInvoker, Lottie.Bindings")] get; }

		/// <summary>
		/// Both java.util.List parameters arrive as IList of IContent, and either may be null, as
		/// the nullable annotation allows.
		/// </summary>
		[global::Android.Runtime.Register ("setContents", "(Ljava/util/List;Ljava/util/List;)V", "GetSetContents_Ljava_util_List_Ljava_util_List_Handler:Com.Airbnb.Lottie.Animation.Content.IContentInvoker, Lottie.Bindings")]
		void SetContents (global::System.Collections.Generic.IList<global::Com.Airbnb.Lottie.Animation.Content.IContent>? contentsBefore, global::System.Collections.Generic.IList<global::Com.Airbnb.Lottie.Animation.Content.IContent>? contentsAfter);
	}
	/// <summary>
	/// A type implementing this must also supply Name and SetContents, because it extends IContent.
	/// </summary>
	[global::Android.Runtime.Register ("com/airbnb/lottie/animation/content/DrawingContent", "", "Com.Airbnb.Lottie.Animation.Content.IDrawingContentInvoker")]
	public interface IDrawingContent : global::Com.Airbnb.Lottie.Animation.Content.IContent {

		/// <summary>
		/// The trailing "I" and "V" in the signature mean alpha crosses as a Java int and the
		/// method returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;I)V", "GetDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_IHandler:Com.Airbnb.Lottie.Animation.Content.IDrawingContentInvoker, Lottie.Bindings")]
		void Draw (global::Android.Graphics.Canvas? canvas, global::Android.Graphics.Matrix? parentMatrix, int alpha);

		/// <summary>
		/// The "Z" in the signature is a Java boolean. No value is returned, so any result can only
		/// come through the RectF passed in.
		/// </summary>
		[global::Android.Runtime.Register ("getBounds", "(Landroid/graphics/RectF;Landroid/graphics/Matrix;Z)V", "GetGetBounds_Landroid_graphics_RectF_Landroid_graphics_Matrix_ZHandler:Com.Airbnb.Lottie.Animation.Content.IDrawingContentInvoker, Lottie.Bindings")]
		void GetBounds (global::Android.Graphics.RectF? outBounds, global::Android.Graphics.Matrix? parentMatrix, bool applyParents);
	}
}
namespace Com.Airbnb.Lottie.Model {
	/// <summary>
	/// DiagnosticId makes any use of this interface raise the XAOBS001 warning, which callers can
	/// suppress by that id.
	/// </summary>
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	[global::Android.Runtime.Register ("com/airbnb/lottie/model/KeyPathElement", "", "Com.Airbnb.Lottie.Model.IKeyPathElementInvoker")]
	public interface IKeyPathElement : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// JavaTypeParameters records that the Java method is generic in T. Generics are erased, so
		/// property appears here as Java.Lang.Object and callers get no compile-time check that it
		/// matches the callback.
		/// </summary>
		[global::Android.Runtime.Register ("addValueCallback", "(Ljava/lang/Object;Lcom/airbnb/lottie/value/LottieValueCallback;)V", "GetAddValueCallback_Ljava_lang_Object_Lcom_airbnb_lottie_value_LottieValueCallback_Handler:Com.Airbnb.Lottie.Model.IKeyPathElementInvoker, Lottie.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		void AddValueCallback (global::Java.Lang.Object? property, global::Com.Airbnb.Lottie.Value.LottieValueCallback? callback);

		/// <summary>
		/// The JNI signature takes a KeyPath, a Java int for depth, a java.util.List bound as IList
		/// of KeyPath, and a second KeyPath, and it returns void.
		/// </summary>
		[global::Android.Runtime.Register ("resolveKeyPath", "(Lcom/airbnb/lottie/model/KeyPath;ILjava/util/List;Lcom/airbnb/lottie/model/KeyPath;)V", "GetResolveKeyPath_Lcom_airbnb_lottie_model_KeyPath_ILjava_util_List_Lcom_airbnb_lottie_model_KeyPath_Handler:Com.Airbnb.Lottie.Model.IKeyPathElementInvoker, Lottie.Bindings")]
		void ResolveKeyPath (global::Com.Airbnb.Lottie.Model.KeyPath? keyPath, int depth, global::System.Collections.Generic.IList<global::Com.Airbnb.Lottie.Model.KeyPath>? accumulator, global::Com.Airbnb.Lottie.Model.KeyPath? currentPartialKeyPath);
	}
}
namespace Com.Airbnb.Lottie.Model.Content {
	[global::Android.Runtime.Register ("com/airbnb/lottie/model/content/ContentModel", "", "Com.Airbnb.Lottie.Model.Content.IContentModelInvoker")]
	public interface IContentModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The return is nullable, so callers must handle a null IContent.
		/// </summary>
		[global::Android.Runtime.Register ("toContent", "(Lcom/airbnb/lottie/LottieDrawable;Lcom/airbnb/lottie/model/layer/BaseLayer;)Lcom/airbnb/lottie/animation/content/Content;", "GetToContent_Lcom_airbnb_lottie_LottieDrawable_Lcom_airbnb_lottie_model_layer_BaseLayer_Handler:Com.Airbnb.Lottie.Model.Content.IContentModelInvoker, Lottie.Bindings")]
		global::Com.Airbnb.Lottie.Animation.Content.IContent? ToContent (global::Com.Airbnb.Lottie.LottieDrawable? drawable, global::Com.Airbnb.Lottie.Model.Layer.BaseLayer? layer);
	}
}
namespace Com.Airbnb.Lottie.Network {
	/// <summary>
	/// It extends ICloseable, so a holder of a result should close it when finished.
	/// </summary>
	[global::Android.Runtime.Register ("com/airbnb/lottie/network/LottieFetchResult", "", "Com.Airbnb.Lottie.Network.ILottieFetchResultInvoker")]
	public interface ILottieFetchResult : global::Java.IO.ICloseable {

		bool IsSuccessful {
			// The Java isSuccessful() getter, signature "()Z", is exposed as a bool property with
			// no setter.
			[global::Android.Runtime.Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler:Com.Airbnb.Lottie.Network.ILottieFetchResultInvoker, Lottie.Bindings")]
			get;
		}

		/// <summary>
		/// The Java InputStream is surfaced as a System.IO.Stream and may be null.
		/// </summary>
		[global::Android.Runtime.Register ("bodyByteStream", "()Ljava/io/InputStream;", "GetBodyByteStreamHandler:Com.Airbnb.Lottie.Network.ILottieFetchResultInvoker, Lottie.Bindings")]
		global::System.IO.Stream? BodyByteStream ();

		[global::Android.Runtime.Register ("contentType", "()Ljava/lang/String;", "GetContentTypeHandler:Com.Airbnb.Lottie.Network.ILottieFetchResultInvoker, Lottie.Bindings")]
		string? ContentType ();

		[global::Android.Runtime.Register ("error", "()Ljava/lang/String;", "GetErrorHandler:Com.Airbnb.Lottie.Network.ILottieFetchResultInvoker, Lottie.Bindings")]
		string? Error ();
	}

	[global::Android.Runtime.Register ("com/airbnb/lottie/network/LottieNetworkCacheProvider", "", "Com.Airbnb.Lottie.Network.ILottieNetworkCacheProviderInvoker")]
	public interface ILottieNetworkCacheProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Java.IO.File? CacheDir {
			// The Java getter returns a java.io.File and is bound as a read-only property.
			[global::Android.Runtime.Register ("getCacheDir", "()Ljava/io/File;", "GetGetCacheDirHandler:Com.Airbnb.Lottie.Network.ILottieNetworkCacheProviderInvoker, Lottie.Bindings")]
			get;
		}

	}

	[global::Android.Runtime.Register ("com/airbnb/lottie/network/LottieNetworkFetcher", "", "Com.Airbnb.Lottie.Network.ILottieNetworkFetcherInvoker")]
	public interface ILottieNetworkFetcher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Unlike most parameters in this file, url is a non-nullable string, and the method runs
		/// synchronously per its Java name fetchSync.
		/// </summary>
		[global::Android.Runtime.Register ("fetchSync", "(Ljava/lang/String;)Lcom/airbnb/lottie/network/LottieFetchResult;", "GetFetchSync_Ljava_lang_String_Handler:Com.Airbnb.Lottie.Network.ILottieNetworkFetcherInvoker, Lottie.Bindings")]
		global::Com.Airbnb.Lottie.Network.ILottieFetchResult? FetchSync (string url);
	}
}
namespace Com.Airbnb.Lottie.Value {
	/// <summary>
	/// The Java interface is generic in T, and erasure leaves GetValue typed as Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("com/airbnb/lottie/value/SimpleLottieValueCallback", "", "Com.Airbnb.Lottie.Value.ISimpleLottieValueCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ISimpleLottieValueCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// The frame info passes in as a LottieFrameInfo that may be null, and the result crosses
		// as a java.lang.Object.
		[global::Android.Runtime.Register ("getValue", "(Lcom/airbnb/lottie/value/LottieFrameInfo;)Ljava/lang/Object;", "GetGetValue_Lcom_airbnb_lottie_value_LottieFrameInfo_Handler:Com.Airbnb.Lottie.Value.ISimpleLottieValueCallbackInvoker, Lottie.Bindings")]
		global::Java.Lang.Object? GetValue (global::Com.Airbnb.Lottie.Value.LottieFrameInfo? frameInfo);
	}
}
