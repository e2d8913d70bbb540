/*
 * Gives C# code access to a Java-side cast player state object by forwarding every member through
 * JNI to the Java class named in the Register attribute. Callers reach an instance through the
 * static Instance property, which calls the Java getInstance method. Methods with no arguments
 * return AndroidX LiveData streams for values such as player state, playing item, positions,
 * length, live flags, seeking and errors. The Set and On methods push single values into the Java
 * object. The wrapper keeps no managed state: every value lives on the Java side, and each call
 * resolves its target through the shared static _members table using a name-plus-JNI-signature
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast {
	/// <summary>
	/// Binds this wrapper to the existing Java class of that name. DoNotGenerateAcw=true means no
	/// Android callable wrapper is emitted for it, so the Java class itself is used as is.
	/// </summary>
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolder", DoNotGenerateAcw=true)]
	public sealed class CastPlayerStateHolder : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettable {
		/// <summary>
		/// Raw JNI class handle taken from the cached peer type in _members. It stays valid only as
		/// long as that static table holds its class reference, so callers should not delete or
		/// cache it beyond that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class machinery
		/// resolves methods against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the threshold class with an instance's real class to decide whether
		/// a managed subclass might override a method. Because the type is sealed, instances are
		/// always exactly this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, reported from the same member table so the two
		/// thresholds always agree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so wrappers come only from Instance or from Java handing
		/// back an object. `transfer` tells the base class whether to adopt, copy or leave the
		/// incoming JNI reference.
		/// </summary>
		internal CastPlayerStateHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so it is built once when the type initialises and shared by every
		/// instance. Method IDs are looked up from the __id strings on first use and cached, which
		/// means a wrong name or signature shows up only when that method is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolder", typeof (CastPlayerStateHolder));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.CastPlayerStateHolder Instance {
			[Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolder;", "")]
			get {
				// The key is the Java method name, a dot, then its exact JNI signature. This
				// signature takes no arguments and returns this class, and any mismatch makes the
				// lookup fail at runtime.
				const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolder;";
				// Static invocation with a null argument pointer, meaning the Java method takes no
				// parameters. No instance is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes the wrapper take over the local reference JNI returned
				// and release it, so repeated reads do not pile up local references. A zero handle
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.CastPlayerStateHolder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='canShowOutput' and count(parameter)=0]"
		[Register ("canShowOutput", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData CanShowOutput ()
		{
			// Each LiveData getter below follows this pattern: a signature with no arguments whose
			// return type is androidx.lifecycle.LiveData.
			const string __id = "canShowOutput.()Landroidx/lifecycle/LiveData;";
			// InvokeAbstractObjectMethod always dispatches virtually on the Java object. This lets
			// an override in a Java subclass run, whatever ThresholdType says.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The bound LiveData type is not generic, so observers receive Java.Lang.Object
			// values. They must convert those values to the boxed Java type the Java side actually
			// posts.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='currentAiringIsLiveAiring' and count(parameter)=0]"
		[Register ("currentAiringIsLiveAiring", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData CurrentAiringIsLiveAiring ()
		{
			const string __id = "currentAiringIsLiveAiring.()Landroidx/lifecycle/LiveData;";
			// Returns the stream whose Java method name pairs with SetCurrentAiringIsLiveAiring.
			// Whether that setter feeds this stream is decided entirely in Java.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='errorEvent' and count(parameter)=0]"
		[Register ("errorEvent", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData ErrorEvent ()
		{
			const string __id = "errorEvent.()Landroidx/lifecycle/LiveData;";
			// Error events come out as a LiveData stream rather than a callback. A late observer
			// may therefore see whatever value the Java LiveData currently holds.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='isLivePossible' and count(parameter)=0]"
		[Register ("isLivePossible", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData IsLivePossible ()
		{
			const string __id = "isLivePossible.()Landroidx/lifecycle/LiveData;";
			// Read-side counterpart by name to SetIsLivePossible. The element type is not visible
			// here, so check the Java side before casting observed values.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='onErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		public unsafe void OnErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			// The signature names the Java ErrorType enum, so only a bound ErrorType wrapper, or
			// null, can be passed.
			const string __id = "onErrorReceived.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero and Java receives null. Otherwise the enum wrapper is
				// cast to Java.Lang.Object to read its JNI handle, which goes by reference without
				// copying the enum.
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps errorType reachable until the Java call returns. Without it the wrapper
				// could be collected mid-call and its handle freed while Java is still using it.
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='onFatalErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
		public unsafe void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
		{
			// Marshals its argument exactly like OnErrorReceived, including null handling and
			// KeepAlive. It differs only in which Java method receives the value.
			const string __id = "onFatalErrorReceived.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='playerState' and count(parameter)=0]"
		[Register ("playerState", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData PlayerState ()
		{
			const string __id = "playerState.()Landroidx/lifecycle/LiveData;";
			// Stream for the PlayerState values handed to SetPlayerState. The Java object decides
			// when and on which thread new values are posted.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='playingItem' and count(parameter)=0]"
		[Register ("playingItem", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData PlayingItem ()
		{
			const string __id = "playingItem.()Landroidx/lifecycle/LiveData;";
			// Stream for the current CastItem. Observed values need converting from
			// Java.Lang.Object back to CastItem.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='replayEnabled' and count(parameter)=0]"
		[Register ("replayEnabled", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData ReplayEnabled ()
		{
			const string __id = "replayEnabled.()Landroidx/lifecycle/LiveData;";
			// Same invocation pattern as the other getters. The returned LiveData may be the same
			// Java object on every call, depending on the Java implementation.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='seeking' and count(parameter)=0]"
		[Register ("seeking", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData Seeking ()
		{
			const string __id = "seeking.()Landroidx/lifecycle/LiveData;";
			// Read-side stream paired by name with SetSeeking.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='seekingPosition' and count(parameter)=0]"
		[Register ("seekingPosition", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData SeekingPosition ()
		{
			const string __id = "seekingPosition.()Landroidx/lifecycle/LiveData;";
			// Paired by name with SetSeekingPosition. Values arrive boxed and need unwrapping to
			// an int.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setCurrentAiringIsLiveAiring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCurrentAiringIsLiveAiring", "(Z)V", "")]
		public unsafe void SetCurrentAiringIsLiveAiring (bool isLiveAiring)
		{
			const string __id = "setCurrentAiringIsLiveAiring.(Z)V";
			// Setters that take primitives allocate a one-slot argument array on the stack. It
			// lives only for this call, so nothing is allocated on the heap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed by value as a JNI jboolean. No managed object handle is involved,
			// so unlike the reference-typed setters no KeepAlive is needed.
			__args [0] = new JniArgumentValue (isLiveAiring);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setIsLivePossible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsLivePossible", "(Z)V", "")]
		public unsafe void SetIsLivePossible (bool isLivePossible)
		{
			const string __id = "setIsLivePossible.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLivePossible);
			// Virtual dispatch, as with the getters. The Java implementation alone decides how the
			// new flag changes the exposed streams.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setPlayerState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.PlayerState']]"
		[Register ("setPlayerState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;)V", "")]
		public unsafe void SetPlayerState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState state)
		{
			const string __id = "setPlayerState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is passed to Java as null rather than rejected here, so any null
				// check belongs to the Java method.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the PlayerState wrapper, and with it its JNI handle, alive until
				// setPlayerState has returned.
				global::System.GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setPlayingItem' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.CastItem']]"
		[Register ("setPlayingItem", "(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V", "")]
		public unsafe void SetPlayingItem (global::Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem castItem)
		{
			const string __id = "setPlayingItem.(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the CastItem by its Java handle, so Java works on the same underlying
				// object the caller holds, not a copy.
				__args [0] = new JniArgumentValue ((castItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) castItem).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Same lifetime guard as the other reference-typed setters, applied here to
				// castItem.
				global::System.GC.KeepAlive (castItem);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setReplayEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setReplayEnabled", "(Z)V", "")]
		public unsafe void SetReplayEnabled (bool replayEnabled)
		{
			const string __id = "setReplayEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (replayEnabled);
			// Boolean forwarded unchanged to the Java setReplayEnabled method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setSeeking' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSeeking", "(Z)V", "")]
		public unsafe void SetSeeking (bool isSeeking)
		{
			const string __id = "setSeeking.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Flag forwarded as is. Whether it also changes the seeking position is up to Java.
			__args [0] = new JniArgumentValue (isSeeking);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setSeekingPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSeekingPosition", "(I)V", "")]
		public unsafe void SetSeekingPosition (int position)
		{
			const string __id = "setSeekingPosition.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int travels as a JNI jint with no range check on this side. Negative values or
			// values beyond the video length reach Java unchanged.
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setVideoIsLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVideoIsLive", "(Z)V", "")]
		public unsafe void SetVideoIsLive (bool isLive)
		{
			const string __id = "setVideoIsLive.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLive);
			// Forwarded boolean. The matching VideoIsLive stream is exposed further down.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setVideoLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLength", "(I)V", "")]
		public unsafe void SetVideoLength (int length)
		{
			const string __id = "setVideoLength.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length);
			// Length is a plain int, so any unit or range rule is enforced, if at all, by the Java
			// method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setVideoLivePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLivePosition", "(I)V", "")]
		public unsafe void SetVideoLivePosition (int position)
		{
			const string __id = "setVideoLivePosition.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// Same int marshalling as SetVideoPosition, but it targets the separate live-position
			// value.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='setVideoPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoPosition", "(I)V", "")]
		public unsafe void SetVideoPosition (int position)
		{
			const string __id = "setVideoPosition.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// The signature (I)V means one int argument and no result, so nothing comes back to
			// confirm the update.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='videoIsLive' and count(parameter)=0]"
		[Register ("videoIsLive", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData VideoIsLive ()
		{
			const string __id = "videoIsLive.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Stream paired by name with SetVideoIsLive. Values arrive as boxed Java objects.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='videoLength' and count(parameter)=0]"
		[Register ("videoLength", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData VideoLength ()
		{
			const string __id = "videoLength.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Paired by name with SetVideoLength. Unbox the observed values to an int before use.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='videoLivePosition' and count(parameter)=0]"
		[Register ("videoLivePosition", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData VideoLivePosition ()
		{
			const string __id = "videoLivePosition.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Exposes the live-position value separately from VideoPosition, so the two can be
			// observed independently.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='videoPosition' and count(parameter)=0]"
		[Register ("videoPosition", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData VideoPosition ()
		{
			const string __id = "videoPosition.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Stream paired by name with SetVideoPosition. Its update frequency depends on how
			// often callers push positions.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/class[@name='CastPlayerStateHolder']/method[@name='waitingForStreamToStart' and count(parameter)=0]"
		[Register ("waitingForStreamToStart", "()Landroidx/lifecycle/LiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.LiveData WaitingForStreamToStart ()
		{
			const string __id = "waitingForStreamToStart.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// No setter appears here for this stream, so its value can only change from the Java
			// side.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
