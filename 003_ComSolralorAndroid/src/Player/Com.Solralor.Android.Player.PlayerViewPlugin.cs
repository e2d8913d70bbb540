/*
 * Lets managed code and Java share one player-view plugin contract over JNI, so each side can call
 * the other's implementation. Calls from managed code into Java go through invoker classes. The
 * interface invoker calls methods by JNI method IDs that it looks up once and caches. The class
 * invoker calls them through JniPeerMembers, using "name.signature" strings. Calls from Java into
 * managed code arrive at static n_ callbacks, which find the managed peer for the incoming handle
 * and forward to the managed member. Each callback is wrapped once into a cached delegate by a
 * Get...Handler method, which the Register attributes name as the connector for that Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerViewPlugin", "", "Com.Solralor.Android.Player.IPlayerViewPluginInvoker")]
	public partial interface IPlayerViewPlugin : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lcom/solralor/android/player/PlayerViewPlugin$PlayerViewComponent;", "GetCreateHandler:Com.Solralor.Android.Player.IPlayerViewPluginInvoker, SolraLor.Bindings")]
		Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent Create ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']"
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerViewPlugin$PlayerViewComponent", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent' type. This class will be removed in a future release.")]
		public abstract partial class PlayerViewComponent : global::Java.Lang.Object {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/field[@name='POSITION_DEBUG']"
			[global::Android.Runtime.Register ("POSITION_DEBUG")]
			[global::System.Obsolete ("Use 'Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent.PositionDebug'. This class will be removed in a future release.")]
			public const int PositionDebug = (int) 1000;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/field[@name='POSITION_SUBTITLES']"
			[global::Android.Runtime.Register ("POSITION_SUBTITLES")]
			[global::System.Obsolete ("Use 'Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent.PositionSubtitles'. This class will be removed in a future release.")]
			public const int PositionSubtitles = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/field[@name='POSITION_THUMBNAILS']"
			[global::Android.Runtime.Register ("POSITION_THUMBNAILS")]
			[global::System.Obsolete ("Use 'Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent.PositionThumbnails'. This class will be removed in a future release.")]
			public const int PositionThumbnails = (int) 100;

			/// <summary>
			/// The internal constructor stops code outside this assembly from creating or
			/// subclassing this type, so it only carries the three constants, whose values (0, 100,
			/// 1000) match the copies in InterfaceConsts and IPlayerViewComponent.
			/// </summary>
			internal PlayerViewComponent ()
			{
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']"
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerViewPlugin$PlayerViewComponent", DoNotGenerateAcw=true)]
		internal class IPlayerViewComponentInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent {
			/// <summary>
			/// Resolves the Java class of the nested component type through _members; in this class
			/// it is read only by Validate to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer member table keyed by the Java type name and this invoker type; it supplies the
			/// static class handle and the managed peer type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/PlayerViewPlugin$PlayerViewComponent", typeof (IPlayerViewComponentInvoker));

			/// <summary>
			/// Global reference to the runtime Java class of the wrapped object, which can be any
			/// class implementing the interface. Method IDs are looked up against it, and this
			/// instance owns it until Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the runtime the shared member table so that lookups for this peer use the
				// Java type named in _members.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the object's own Java class, captured in the constructor, rather than
				// the class resolved in _members.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The threshold type is the managed type registered in _members, here the invoker
				// itself.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed wrapper for a Java handle, with transfer deciding whether the
			/// wrapper takes over the handle's reference.
			/// </summary>
			public static IPlayerViewPlugin.IPlayerViewComponent GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPlayerViewPlugin.IPlayerViewComponent> (handle, transfer);
			}

			/// <summary>
			/// Checks that the handle's object is an instance of the component type; if not, it
			/// throws InvalidCastException naming both the actual Java class and the expected type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.PlayerViewPlugin.PlayerViewComponent"));
				// The handle is returned unchanged so the check can sit inline in the
				// constructor's base call.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposes the object's own
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference only once; zeroing it next means a second Dispose
				// skips the delete and no ID lookup can reuse a freed reference.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
			/// before the base constructor is given the handle.
			/// </summary>
			public IPlayerViewComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global reference and the local one is then
				// deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The callback delegate is static and shared by all instances, while the method ID
			/// beside it is cached per instance because it depends on that instance's runtime
			/// class.
			/// </summary>
			static Delegate cb_getViewElevation;
			IntPtr id_getViewElevation;

#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on IPlayerViewComponent.ViewElevation: it
			/// wraps n_GetViewElevation once and hands the same delegate back on every later
			/// request.
			/// </summary>
			static Delegate GetGetViewElevationHandler ()
			{
				if (cb_getViewElevation == null)
					cb_getViewElevation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewElevation);
				return cb_getViewElevation;
			}

			/// <summary>
			/// Entry point when Java calls getViewElevation on an object backed by a managed
			/// implementer. The handle belongs to the caller, hence DoNotTransfer, and the
			/// null-forgiving operator assumes a managed peer exists for it.
			/// </summary>
			static int n_GetViewElevation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ViewElevation;
			}
#pragma warning restore 0169

			/// <summary>
			/// On first read, looks up getViewElevation with signature "()I" (no arguments, int
			/// result) on the object's runtime class, then caches the ID so later reads make only
			/// the call.
			/// </summary>
			public int ViewElevation {
				get {
					if (id_getViewElevation == IntPtr.Zero)
						id_getViewElevation = JNIEnv.GetMethodID (class_ref, "getViewElevation", "()I");
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getViewElevation);
				}
			}

			static Delegate cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_;
			IntPtr id_attachToPlayerView_Lcom_solralor_android_player_PlayerView_;

#pragma warning disable 0169
			/// <summary>
			/// Wraps the attachToPlayerView callback into a delegate once and returns the cached
			/// copy afterwards.
			/// </summary>
			static Delegate GetAttachToPlayerView_Lcom_solralor_android_player_PlayerView_Handler ()
			{
				if (cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_ == null)
					cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AttachToPlayerView_Lcom_solralor_android_player_PlayerView_);
				return cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_;
			}

			/// <summary>
			/// Wraps the Java player view argument without taking its reference, calls the managed
			/// implementation, and turns the returned collection into a new local handle that Java
			/// receives as the method result.
			/// </summary>
			static IntPtr n_AttachToPlayerView_Lcom_solralor_android_player_PlayerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerView? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerView> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JavaCollection <global::Android.Views.View>.ToLocalJniHandle (__this.AttachToPlayerView (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/method[@name='attachToPlayerView' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerView']]"
			public unsafe global::System.Collections.Generic.ICollection<global::Android.Views.View> AttachToPlayerView (global::Com.Solralor.Android.Player.PlayerView? p0)
			{
				// The ID for "(Lcom/solralor/android/player/PlayerView;)Ljava/util/Collection;" is
				// resolved once per instance against class_ref.
				if (id_attachToPlayerView_Lcom_solralor_android_player_PlayerView_ == IntPtr.Zero)
					id_attachToPlayerView_Lcom_solralor_android_player_PlayerView_ = JNIEnv.GetMethodID (class_ref, "attachToPlayerView", "(Lcom/solralor/android/player/PlayerView;)Ljava/util/Collection;");
				// One stack-allocated argument slot holds the player view's handle for the
				// duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference is handed to the collection wrapper with
				// TransferLocalRef, so the wrapper owns it from then on.
				return JavaCollection <global::Android.Views.View>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_attachToPlayerView_Lcom_solralor_android_player_PlayerView_, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The static delegate and the per-instance method ID for id() are cached in the same
			/// way as the other members.
			/// </summary>
			static Delegate cb_id;
			IntPtr id_id;

#pragma warning disable 0169
			static Delegate GetIdHandler ()
			{
				if (cb_id == null)
					cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
				return cb_id;
			}

			/// <summary>
			/// Forwards a Java call to id() to the managed implementer and returns the resulting
			/// class as a new local handle.
			/// </summary>
			static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Id ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/method[@name='id' and count(parameter)=0]"
			public Java.Lang.Class? Id ()
			{
				// Looks up id with signature "()Ljava/lang/Class;" on first call, then reuses the
				// cached ID.
				if (id_id == IntPtr.Zero)
					id_id = JNIEnv.GetMethodID (class_ref, "id", "()Ljava/lang/Class;");
				// The class object comes back as a local reference, and TransferLocalRef lets the
				// wrapper take it over.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_id), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']"
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerViewPlugin$SingleViewPlayerViewComponent", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ViewType extends android.view.View"})]
		public abstract partial class SingleViewPlayerViewComponent : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent {

			// Every call in this class goes through this table, by "name.signature" strings such
			// as "getView.()Landroid/view/View;", so no per-instance method IDs are kept.
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/PlayerViewPlugin$SingleViewPlayerViewComponent", typeof (SingleViewPlayerViewComponent));

			// The class handle is resolved from _members on each read, and nothing here holds a
			// separate global reference that needs releasing.
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the shared table to the runtime; the invoker below replaces it with its
				// own.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the interface invoker, which uses the runtime class of each object, the
				// threshold class here is always the declared Java class from _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the managed type registered in _members.
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java object instead of creating one; the invoker relies on it, and
			// it is also used when a managed subclass is bound to a Java object that already
			// exists.
			protected SingleViewPlayerViewComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// The callback for getView is created once on first request and reused for every
			// instance.
			static Delegate cb_getView;
		#pragma warning disable 0169
			static Delegate GetGetViewHandler ()
			{
				if (cb_getView == null) {
					cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
				}
				return cb_getView;
			}

			// Lets Java reach a managed override of View: it resolves the managed peer and returns
			// the view as a new local handle.
			static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
			{
				IPlayerViewPlugin.SingleViewPlayerViewComponent __this = global::Java.Lang.Object.GetObject<IPlayerViewPlugin.SingleViewPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.View);
			}
		#pragma warning restore 0169

			// Virtual, so a managed subclass can override it, and the base getter calls getView
			// virtually so a Java override also runs. The returned reference is taken over, and
			// the null-forgiving operator assumes Java returns a view.
			public unsafe virtual global::Java.Lang.Object View {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='getView' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate cb_getViewId;
		#pragma warning disable 0169
			static Delegate GetGetViewIdHandler ()
			{
				if (cb_getViewId == null) {
					cb_getViewId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewId);
				}
				return cb_getViewId;
			}

			// Java calls to getViewId land here and read the managed subclass's ViewId, which is
			// how an abstract managed member answers Java.
			static int n_GetViewId (IntPtr jnienv, IntPtr native__this)
			{
				IPlayerViewPlugin.SingleViewPlayerViewComponent __this = global::Java.Lang.Object.GetObject<IPlayerViewPlugin.SingleViewPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ViewId;
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='getViewId' and count(parameter)=0]"
			protected abstract int ViewId {
				// Subclasses must supply the id; the Register on the getter links Java's getViewId
				// to GetGetViewIdHandler.
				[global::Android.Runtime.Register ("getViewId", "()I", "GetGetViewIdHandler")]
				get;
			}

			// Mirrors the interface constants so code working with this class can reach them
			// directly; the values must stay equal to the other two copies.
			public static class InterfaceConsts {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/field[@name='POSITION_DEBUG']"
				[global::Android.Runtime.Register ("POSITION_DEBUG")]
				public const int PositionDebug = (int) 1000;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/field[@name='POSITION_SUBTITLES']"
				[global::Android.Runtime.Register ("POSITION_SUBTITLES")]
				public const int PositionSubtitles = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/field[@name='POSITION_THUMBNAILS']"
				[global::Android.Runtime.Register ("POSITION_THUMBNAILS")]
				public const int PositionThumbnails = (int) 100;
			}

			// Tied to Java's no-argument constructor "()V", so building this object from managed
			// code also builds its Java counterpart.
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe SingleViewPlayerViewComponent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when Java created the object first and then
				// activated this managed peer; returning here avoids creating a second Java
				// object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Passing the runtime managed type lets a managed subclass get its matching Java
				// type instead of the abstract base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The new local reference is handed to this peer before the constructor is
				// finished, because FinishCreateInstance works on the handle set here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes Java construction with the "()V" constructor, using the handle the
				// previous step stored.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// The callback for attachToPlayerView is cached once per class, separately from the
			// interface invoker's copy.
			static Delegate cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_;
		#pragma warning disable 0169
			static Delegate GetAttachToPlayerView_Lcom_solralor_android_player_PlayerView_Handler ()
			{
				if (cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_ == null) {
					cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AttachToPlayerView_Lcom_solralor_android_player_PlayerView_);
				}
				return cb_attachToPlayerView_Lcom_solralor_android_player_PlayerView_;
			}

			// Runs when Java calls attachToPlayerView on an object whose managed subclass
			// overrides AttachToPlayerView; the result goes back to Java as a local collection
			// handle.
			static IntPtr n_AttachToPlayerView_Lcom_solralor_android_player_PlayerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerView)
			{
				IPlayerViewPlugin.SingleViewPlayerViewComponent __this = global::Java.Lang.Object.GetObject<IPlayerViewPlugin.SingleViewPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerView? playerView = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerView> (native_playerView, JniHandleOwnership.DoNotTransfer);
				return JavaCollection <global::Android.Views.View>.ToLocalJniHandle (__this.AttachToPlayerView (playerView));
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='attachToPlayerView' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerView']]"
			[global::Android.Runtime.Register ("attachToPlayerView", "(Lcom/solralor/android/player/PlayerView;)Ljava/util/Collection;", "GetAttachToPlayerView_Lcom_solralor_android_player_PlayerView_Handler")]
			public unsafe virtual global::System.Collections.Generic.ICollection<global::Android.Views.View> AttachToPlayerView (global::Com.Solralor.Android.Player.PlayerView playerView)
			{
				// The call is dispatched virtually through _members, so a Java subclass's
				// implementation is the one that runs.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (playerView);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("attachToPlayerView.(Lcom/solralor/android/player/PlayerView;)Ljava/util/Collection;", this, __args);
					// The collection wrapper takes over the returned local reference, and the
					// null-forgiving operator assumes Java does not return null.
					return global::Android.Runtime.JavaCollection <global::Android.Views.View> .FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the player view's managed wrapper reachable until the Java call
					// returns, so its handle is not released while Java is still using it.
					global::System.GC.KeepAlive (playerView);
				}
			}

			// Caches the delegate for the abstract attachView so Java can call a managed
			// subclass's implementation.
			static Delegate cb_attachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_;
		#pragma warning disable 0169
			static Delegate GetAttachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_Handler ()
			{
				if (cb_attachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_ == null) {
					cb_attachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AttachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_);
				}
				return cb_attachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_;
			}

			// Both arguments arrive as borrowed Java handles, and neither wrapper takes ownership
			// of its reference.
			static void n_AttachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IPlayerViewPlugin.SingleViewPlayerViewComponent __this = global::Java.Lang.Object.GetObject<IPlayerViewPlugin.SingleViewPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerView? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The view is forwarded as a plain Java.Lang.Object, because the Java type
				// parameter ViewType, bounded by android.view.View, is not carried into the
				// managed signature.
				__this.AttachView (p0, p1);
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='attachView' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerView'] and parameter[2][@type='ViewType']]"
			[global::Android.Runtime.Register ("attachView", "(Lcom/solralor/android/player/PlayerView;Landroid/view/View;)V", "GetAttachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_Handler")]
			protected abstract void AttachView (global::Com.Solralor.Android.Player.PlayerView p0, global::Java.Lang.Object p1);

			// Caches the delegate that lets Java reach a managed CreateView override.
			static Delegate cb_createView_Lcom_solralor_android_player_PlayerView_;
		#pragma warning disable 0169
			static Delegate GetCreateView_Lcom_solralor_android_player_PlayerView_Handler ()
			{
				if (cb_createView_Lcom_solralor_android_player_PlayerView_ == null) {
					cb_createView_Lcom_solralor_android_player_PlayerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateView_Lcom_solralor_android_player_PlayerView_);
				}
				return cb_createView_Lcom_solralor_android_player_PlayerView_;
			}

			// Calls the subclass's CreateView and returns the new view to Java as a local handle.
			static IntPtr n_CreateView_Lcom_solralor_android_player_PlayerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPlayerViewPlugin.SingleViewPlayerViewComponent __this = global::Java.Lang.Object.GetObject<IPlayerViewPlugin.SingleViewPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerView? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerView> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CreateView (p0));
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerView']]"
			[global::Android.Runtime.Register ("createView", "(Lcom/solralor/android/player/PlayerView;)Landroid/view/View;", "GetCreateView_Lcom_solralor_android_player_PlayerView_Handler")]
			protected unsafe abstract global::Java.Lang.Object CreateView (global::Com.Solralor.Android.Player.PlayerView p0);

			// The id() callback delegate is shared by all instances of this class.
			static Delegate cb_id;
		#pragma warning disable 0169
			static Delegate GetIdHandler ()
			{
				if (cb_id == null)
					cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
				return cb_id;
			}

			// Forwards a Java id() call to the managed Id, which a subclass may override.
			static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
			{
				IPlayerViewPlugin.SingleViewPlayerViewComponent __this = global::Java.Lang.Object.GetObject<IPlayerViewPlugin.SingleViewPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Id ());
			}
		#pragma warning restore 0169

			// Virtual: the default calls Java's id() through _members and takes over the returned
			// class reference, which may be null.
			[global::Android.Runtime.Register ("id", "()Ljava/lang/Class;", "GetIdHandler")]
			public unsafe virtual global::Java.Lang.Class? Id ()
			{
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("id.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Caches the delegate that lets Java read a managed subclass's ViewElevation.
			static Delegate cb_getViewElevation;
		#pragma warning disable 0169
			static Delegate GetGetViewElevationHandler ()
			{
				if (cb_getViewElevation == null)
					cb_getViewElevation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewElevation);
				return cb_getViewElevation;
			}

			// Resolves the peer as the abstract class type, so any managed subclass's override
			// answers the Java call.
			static int n_GetViewElevation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.IPlayerViewPlugin.SingleViewPlayerViewComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerViewPlugin.SingleViewPlayerViewComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ViewElevation;
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='getViewElevation' and count(parameter)=0]"
			public abstract int ViewElevation {
				// Abstract in the managed class, so subclasses must supply the elevation; Java
				// reaches it through GetGetViewElevationHandler.
				[global::Android.Runtime.Register ("getViewElevation", "()I", "GetGetViewElevationHandler")]
				get;
			}
		}

		/// <summary>
		/// Concrete type the runtime uses to wrap a Java instance of the abstract class; it sends
		/// each abstract member back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerViewPlugin$SingleViewPlayerViewComponent", DoNotGenerateAcw=true)]
		internal class SingleViewPlayerViewComponentInvoker : SingleViewPlayerViewComponent {

			/// <summary>
			/// Only wraps existing handles and passes ownership straight to the base constructor.
			/// </summary>
			public SingleViewPlayerViewComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// A separate table keyed to the invoker type, so ThresholdType reports the invoker
			/// rather than the abstract class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/PlayerViewPlugin$SingleViewPlayerViewComponent", typeof (SingleViewPlayerViewComponentInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Shadows the base table, so the invoker's lookups use its own _members.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the invoker type registered in its own _members.
				get { return _members.ManagedPeerType; }
			}

			protected override unsafe int ViewId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='getViewId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getViewId", "()I", "GetGetViewIdHandler")]
				get {
					// Calls Java's getViewId as an abstract method and returns its int result.
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getViewId.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='attachView' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerView'] and parameter[2][@type='ViewType']]"
			[global::Android.Runtime.Register ("attachView", "(Lcom/solralor/android/player/PlayerView;Landroid/view/View;)V", "GetAttachView_Lcom_solralor_android_player_PlayerView_Landroid_view_View_Handler")]
			protected override unsafe void AttachView (global::Com.Solralor.Android.Player.PlayerView p0, global::Java.Lang.Object? p1)
			{
				// Converts the view to a local handle up front because it is passed as a raw
				// handle, while the player view is passed as an object.
				const string __id = "attachView.(Lcom/solralor/android/player/PlayerView;Landroid/view/View;)V";
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted in finally, so it is freed even when the Java
					// call throws, and both wrappers stay alive until the call has finished.
					JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerView']]"
			[global::Android.Runtime.Register ("createView", "(Lcom/solralor/android/player/PlayerView;)Landroid/view/View;", "GetCreateView_Lcom_solralor_android_player_PlayerView_Handler")]
			protected override unsafe global::Java.Lang.Object CreateView (global::Com.Solralor.Android.Player.PlayerView p0)
			{
				// Calls Java's createView with the player view as the single argument.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createView.(Lcom/solralor/android/player/PlayerView;)Landroid/view/View;", this, __args);
					// Takes over the returned local reference; the null-forgiving operator assumes
					// Java always returns a view.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the player view's wrapper reachable for the length of the Java call.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Reads the elevation by calling Java's getViewElevation, which takes no arguments and
			/// returns an int.
			/// </summary>
			public override unsafe int ViewElevation {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='SingleViewPlayerViewComponent']/method[@name='getViewElevation' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getViewElevation", "()I", "GetGetViewElevationHandler")]
				get {
					const string __id = "getViewElevation.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']"
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerViewPlugin$PlayerViewComponent", "", "Com.Solralor.Android.Player.IPlayerViewPlugin/IPlayerViewComponentInvoker")]
		public partial interface IPlayerViewComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/field[@name='POSITION_DEBUG']"
			[global::Android.Runtime.Register ("POSITION_DEBUG")]
			public const int PositionDebug = (int) 1000;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/field[@name='POSITION_SUBTITLES']"
			[global::Android.Runtime.Register ("POSITION_SUBTITLES")]
			public const int PositionSubtitles = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/field[@name='POSITION_THUMBNAILS']"
			[global::Android.Runtime.Register ("POSITION_THUMBNAILS")]
			public const int PositionThumbnails = (int) 100;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/method[@name='getViewElevation' and count(parameter)=0]"
			int ViewElevation {
				// The connector names both the handler and the invoker type in the
				// SolraLor.Bindings assembly, so the runtime can find GetGetViewElevationHandler
				// when a managed class implements this interface.
				[global::Android.Runtime.Register ("getViewElevation", "()I", "GetGetViewElevationHandler:Com.Solralor.Android.Player.IPlayerViewPlugin/IPlayerViewComponentInvoker, SolraLor.Bindings")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/method[@name='attachToPlayerView' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerView']]"
			[global::Android.Runtime.Register ("attachToPlayerView", "(Lcom/solralor/android/player/PlayerView;)Ljava/util/Collection;", "GetAttachToPlayerView_Lcom_solralor_android_player_PlayerView_Handler:Com.Solralor.Android.Player.IPlayerViewPlugin/IPlayerViewComponentInvoker, SolraLor.Bindings")]
			global::System.Collections.Generic.ICollection<global::Android.Views.View> AttachToPlayerView (global::Com.Solralor.Android.Player.PlayerView p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']/class[@name='PlayerViewComponent']/method[@name='id' and count(parameter)=0]"
			[global::Android.Runtime.Register ("id", "()Ljava/lang/Class;", "GetIdHandler:Com.Solralor.Android.Player.IPlayerViewPlugin/IPlayerViewComponentInvoker, SolraLor.Bindings")]
			global::Java.Lang.Class? Id ();

		}
	}
}
