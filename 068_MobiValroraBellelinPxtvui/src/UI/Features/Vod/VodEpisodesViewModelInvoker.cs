/*
 * Gives the managed VodEpisodesViewModel type a concrete form bound to an existing Java object, so
 * calls on it reach that Java object's own methods. Each override looks up its Java method by name
 * and JNI signature in the shared static peer-member table and invokes it on this instance's
 * handle. String arguments are copied into temporary JNI local references that are released in a
 * finally block. Returned Java objects are wrapped, and the wrapper takes ownership of the
 * returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.Data;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	/// <summary>
	/// Registered under the same Java class name as its base, with DoNotGenerateAcw so
	/// Xamarin.Android creates no Java class for this type; its instances only wrap Java objects
	/// that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", DoNotGenerateAcw=true)]
	internal class VodEpisodesViewModelInvoker : VodEpisodesViewModel {

		/// <summary>
		/// The only way to create this wrapper is from an existing JNI handle; transfer says
		/// whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		public VodEpisodesViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Static and shared by every instance, it caches the Java class and the method IDs looked
		/// up by the name-plus-signature keys below, with this type as the managed peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodesViewModel", typeof (VodEpisodesViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='category' and count(parameter)=0]"
		[global::Android.Runtime.Register ("category", "()Landroidx/lifecycle/LiveData;", "GetCategoryHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Category ()
		{
			// InvokeAbstractObjectMethod dispatches virtually, so the Java object's own category()
			// runs; the returned local reference passes to the LiveData wrapper with
			// TransferLocalRef, so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("category.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='episodes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("episodes", "()Landroidx/lifecycle/LiveData;", "GetEpisodesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Episodes ()
		{
			// Same path as Category, keyed by the episodes() signature; a null Java result gives a
			// null wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("episodes.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='loadEpisodes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadEpisodes", "(Ljava/lang/String;)V", "GetLoadEpisodes_Ljava_lang_String_Handler")]
		public override unsafe void LoadEpisodes (string? p0)
		{
			// The managed string is copied into a new Java string held as a local reference, which
			// must be released however the call ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot matches the single String parameter in the signature and lives
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadEpisodes.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting in finally keeps the local reference from being left behind when the
				// Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='vodEpisodeClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("vodEpisodeClicked", "(Ljava/lang/String;)V", "GetVodEpisodeClicked_Ljava_lang_String_Handler")]
		protected override unsafe void VodEpisodeClicked (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same marshalling as LoadEpisodes; this override stays protected to match the
				// member it overrides.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("vodEpisodeClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// The Register attribute sits on the getter because the Java method is the getter
			// getParentalBlockSuccessfullyUnlocked(); every read is a fresh JNI call with nothing
			// cached on the managed side.
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodesViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// The pin text goes to Java unchanged; no check of its length or content happens
				// here.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
