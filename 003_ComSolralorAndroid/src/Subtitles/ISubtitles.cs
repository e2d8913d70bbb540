/*
 * Declares the Java-backed subtitle preview pieces: a builder whose Build yields a preview, the
 * preview itself, and a style observer. The preview interface extends the observer, so every
 * preview implementation must also handle OnStyleChange. Style updates can therefore be pushed to
 * the same object whose GetView supplies the displayed View.
 */
namespace Com.Solralor.Android.Subtitles
{
	[global::Android.Runtime.Register ("com/solralor/android/subtitles/SubtitlesPreview", "", "Com.Solralor.Android.Subtitles.ISubtitlesPreviewInvoker")]
	public interface ISubtitlesPreview : ISubtitlesStyleObserver, global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Takes the Context as an argument on each call rather than exposing a property, because
		/// creating an Android View needs one.
		/// </summary>
		[global::Android.Runtime.Register ("getView", "(Landroid/content/Context;)Landroid/view/View;", "GetGetView_Landroid_content_Context_Handler:Com.Solralor.Android.Subtitles.ISubtitlesPreviewInvoker, SolraLor.Bindings")]
		global::Android.Views.View GetView (global::Android.Content.Context p0);

		[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler:Com.Solralor.Android.Subtitles.ISubtitlesPreviewInvoker, SolraLor.Bindings")]
		void SetText (string p0);
	}

	[global::Android.Runtime.Register ("com/solralor/android/subtitles/SubtitlesPreviewBuilder", "", "Com.Solralor.Android.Subtitles.ISubtitlesPreviewBuilderInvoker")]
	public interface ISubtitlesPreviewBuilder : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Returns the interface type, so callers depend only on GetView, SetText and OnStyleChange
		/// and not on any concrete class.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()Lcom/solralor/android/subtitles/SubtitlesPreview;", "GetBuildHandler:Com.Solralor.Android.Subtitles.ISubtitlesPreviewBuilderInvoker, SolraLor.Bindings")]
		ISubtitlesPreview Build ();
	}

	[global::Android.Runtime.Register ("com/solralor/android/subtitles/SubtitlesStyleObserver", "", "Com.Solralor.Android.Subtitles.ISubtitlesStyleObserverInvoker")]
	public interface ISubtitlesStyleObserver : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// SubtitlesStyle comes from a separate Com.Solralor.Subtitles.Presentation namespace.
		/// </summary>
		[global::Android.Runtime.Register ("onStyleChange", "(Lcom/solralor/subtitles/presentation/SubtitlesStyle;)V", "GetOnStyleChange_Lcom_solralor_subtitles_presentation_SubtitlesStyle_Handler:Com.Solralor.Android.Subtitles.ISubtitlesStyleObserverInvoker, SolraLor.Bindings")]
		void OnStyleChange (global::Com.Solralor.Subtitles.Presentation.SubtitlesStyle p0);
	}
}
