/*
 * Defines the abstract managed form of the Java VodMoviesViewModel class, together with a concrete
 * wrapper for Java objects of that class. Calls flow in both directions. Java invokes a member
 * through the static n_ callback that the Get…Handler connector in its Register attribute names;
 * the callback finds the managed peer and calls the abstract member, so a managed subclass
 * supplies the behaviour. VodMoviesViewModelInvoker implements the same abstract members by
 * calling the Java methods on the wrapped object. Callback delegates are created on first request
 * and cached in static fields, and strings cross as Java strings whose references are freed or
 * left to their owner at each step.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.Data;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", DoNotGenerateAcw=true)]
	public abstract class VodMoviesViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
		/// <summary>
		/// Hides the base class's class_ref so this Java class's JNI handle is reachable within the
		/// assembly.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names this exact Java class and managed type, which the base object machinery compares
		/// against when it chooses virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The wrapping constructor for an existing Java object; VodMoviesViewModelInvoker chains
		/// to it.
		/// </summary>
		protected VodMoviesViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The peer-member table for the abstract class; the invoker below keeps its own table for
		/// the same Java class, keyed to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", typeof (VodMoviesViewModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/constructor[@name='VodMoviesViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VodMoviesViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created the object and activated this peer,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass construct an object of its own registered
			// Java class instead of this abstract one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.Register ("category", "()Landroidx/lifecycle/LiveData;", "GetCategoryHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Category ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='loadMovies' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadMovies", "(Ljava/lang/String;)V", "GetLoadMovies_Ljava_lang_String_Handler")]
		public abstract void LoadMovies (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='movies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("movies", "()Landroidx/lifecycle/LiveData;", "GetMoviesHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Movies ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='vodMovieClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vodMovieClicked", "(Ljava/lang/String;)V", "GetVodMovieClicked_Ljava_lang_String_Handler")]
		protected abstract void VodMovieClicked (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string? pin);

		/// <summary>
		/// Holds the category() callback delegate; GetCategoryHandler builds it on first call and
		/// returns the same delegate afterwards.
		/// </summary>
		static Delegate? cb_category;
		static Delegate GetCategoryHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Category so that it can serve as the body of
			// a Java native method.
			if (cb_category == null)
				cb_category = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Category);
			return cb_category;
		}

		static IntPtr n_Category (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing peer for the calling Java object; DoNotTransfer leaves the
			// incoming reference owned by the JNI frame.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed subclass's Category() runs here, and its LiveData is returned to Java as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Category ());
		}

		/// <summary>
		/// Uses the same cached-delegate pattern for loadMovies(String).
		/// </summary>
		static Delegate? cb_loadMovies_Ljava_lang_String_;
		static Delegate GetLoadMovies_Ljava_lang_String_Handler ()
		{
			if (cb_loadMovies_Ljava_lang_String_ == null)
				cb_loadMovies_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadMovies_Ljava_lang_String_);
			return cb_loadMovies_Ljava_lang_String_;
		}

		static void n_LoadMovies_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference alive and undeleted.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the call to the subclass's LoadMovies; what loading does is decided by that
			// override.
			__this.LoadMovies (p0);
		}

		static Delegate? cb_movies;
		static Delegate GetMoviesHandler ()
		{
			if (cb_movies == null)
				cb_movies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Movies);
			return cb_movies;
		}

		static IntPtr n_Movies (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Works like n_Category but for the movies() LiveData.
			return JNIEnv.ToLocalJniHandle (__this.Movies ());
		}

		static Delegate? cb_vodMovieClicked_Ljava_lang_String_;
		static Delegate GetVodMovieClicked_Ljava_lang_String_Handler ()
		{
			if (cb_vodMovieClicked_Ljava_lang_String_ == null)
				cb_vodMovieClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VodMovieClicked_Ljava_lang_String_);
			return cb_vodMovieClicked_Ljava_lang_String_;
		}

		static void n_VodMovieClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// VodMovieClicked is protected, yet Java still reaches it, because this static
			// callback is declared inside the class.
			__this.VodMovieClicked (p0);
		}

		static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			// The pin is passed unchanged to the subclass; this callback neither checks nor stores
			// it.
			__this.UnlockParentalBlock (pin);
		}

		static Delegate? cb_getParentalBlockSuccessfullyUnlocked;
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the abstract property, so the subclass's getter supplies the LiveData returned
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// The Register attribute sits on the getter because the Java method
			// getParentalBlockSuccessfullyUnlocked() maps to this property.
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}
	}

	/// <summary>
	/// Bound to the same Java class name as VodMoviesViewModel, with DoNotGenerateAcw so no extra
	/// Java class exists for it; it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", DoNotGenerateAcw=true)]
	internal class VodMoviesViewModelInvoker : VodMoviesViewModel {

		/// <summary>
		/// Creates a wrapper from an existing handle; this type has no constructor that makes a new
		/// Java object.
		/// </summary>
		public VodMoviesViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table whose managed peer type is the invoker, and ThresholdType below reports
		/// that type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodMoviesViewModel", typeof (VodMoviesViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.Register ("category", "()Landroidx/lifecycle/LiveData;", "GetCategoryHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Category ()
		{
			// Calls category() on the Java object with virtual dispatch, so the Java class's
			// implementation runs; the LiveData wrapper takes the returned local reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("category.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='loadMovies' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadMovies", "(Ljava/lang/String;)V", "GetLoadMovies_Ljava_lang_String_Handler")]
		public override unsafe void LoadMovies (string? p0)
		{
			// Creates a Java string for this call only; the finally block deletes it even if
			// loadMovies throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadMovies.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='movies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("movies", "()Landroidx/lifecycle/LiveData;", "GetMoviesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Movies ()
		{
			// Follows the same path as Category, for movies().
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("movies.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='vodMovieClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vodMovieClicked", "(Ljava/lang/String;)V", "GetVodMovieClicked_Ljava_lang_String_Handler")]
		protected override unsafe void VodMovieClicked (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java object's own vodMovieClicked runs, and no managed override is involved
				// on this path.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("vodMovieClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Each read is a fresh JNI call to the Java getter; the managed side caches
				// nothing.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodMoviesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			// The pin becomes a temporary Java string, passed unchanged and freed in the finally
			// block below.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// Runs the Java object's unlockParentalBlock; whether the unlock succeeded is not
				// returned here.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
