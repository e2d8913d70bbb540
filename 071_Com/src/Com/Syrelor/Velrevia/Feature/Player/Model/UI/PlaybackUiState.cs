/*
 * Wraps a Java PlaybackUiState object so that .NET code can read its id and remote placeholder and
 * forward player events such as track lists, track choices, speed, mode, state, progress and seek
 * completion. Every member follows the same route: it builds a JNI argument buffer, invokes the
 * Java method named by a signature string through the shared static _members table, then releases
 * or keeps alive what it passed. No state is held on the .NET side beyond the Java handle from the
 * base class, so each read or update is a direct call into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/PlaybackUiState", DoNotGenerateAcw=true)]
	public sealed class PlaybackUiState : global::Java.Lang.Object {


		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, which is resolved once through
		/// _members for the class name given there.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the static member table, so every instance resolves Java methods
		/// against one shared cache rather than per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members point at this class and type, which tells the base
		/// Java.Lang.Object which Java class and managed type the peer belongs to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Builds a wrapper around an existing Java instance; transfer states whether this wrapper
		/// now owns the given reference. With no public constructor here, .NET code gets instances
		/// from Java, for example from Copy.
		/// </summary>
		internal PlaybackUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class path; every method below looks up its Java method by the
		/// "name.(signature)" string in this table, so a string that differs from the Java side
		/// fails at call time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/PlaybackUiState", typeof (PlaybackUiState));

		public unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// The JNI descriptor ()Ljava/lang/String; means no arguments and a
				// java.lang.String result.
				const string __id = "getId.()Ljava/lang/String;";
				// Nonvirtual invocation runs this class's own Java method for the handle. Passing
				// null as the argument pointer matches the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after
				// converting it, so no JNI local reference is left behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the placeholder through getRemotePlaceholder and returns it as a managed
		/// RemotePlaybackPlaceholderUiState wrapper.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.RemotePlaybackPlaceholderUiState? RemotePlaceholder {
			[global::Android.Runtime.Register ("getRemotePlaceholder", "()Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;", "")]
			get {
				const string __id = "getRemotePlaceholder.()Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned handle and takes over the local reference under
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.RemotePlaybackPlaceholderUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='audioTrackChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("audioTrackChanged", "(Ljava/lang/String;)V", "")]
		public unsafe void AudioTrackChanged (string? id)
		{
			// The descriptor (Ljava/lang/String;)V takes one string and returns void.
			const string __id = "audioTrackChanged.(Ljava/lang/String;)V";
			// The .NET string becomes a new JNI local reference, which this method owns and must
			// delete.
			IntPtr native_id = JNIEnv.NewString (id);

			try {
				// The argument buffer lives on the stack for this call only. Its length must equal
				// the parameter count in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The delete runs in finally, so the local reference is freed even if the Java
				// method throws. Otherwise repeated calls from a thread that stays in .NET would
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='availableAudioTracks' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("availableAudioTracks", "(Ljava/util/List;)V", "")]
		public unsafe void AvailableAudioTracks (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>? tracks)
		{
			const string __id = "availableAudioTracks.(Ljava/util/List;)V";
			// Converts the managed list into a local JNI reference to a java.util.List of
			// AudioTrack, which the finally block below deletes.
			IntPtr native_tracks = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>.ToLocalJniHandle (tracks);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tracks);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tracks);
				// Keeps tracks reachable until the Java call has returned, because the JNI
				// argument holds only a raw handle derived from it.
				GC.KeepAlive (tracks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='availableVideoTracks' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("availableVideoTracks", "(Ljava/util/List;)V", "")]
		public unsafe void AvailableVideoTracks (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack>? tracks)
		{
			const string __id = "availableVideoTracks.(Ljava/util/List;)V";
			// Same conversion as the audio variant, with VideoTrack elements and the
			// availableVideoTracks method.
			IntPtr native_tracks = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack>.ToLocalJniHandle (tracks);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tracks);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tracks);
				// The order matches the audio variant: the list reference is freed first, then
				// tracks is held alive up to this point.
				GC.KeepAlive (tracks);
			}
		}

		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method, which has the same descriptor shape as getId. The
			// two are separate Java methods and are invoked separately.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The string result is converted and its local reference released in one step, as in
			// Id.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls component2, whose descriptor returns a RemotePlaybackPlaceholderUiState, the same
		/// type as getRemotePlaceholder.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.RemotePlaybackPlaceholderUiState? Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is wrapped with the same ownership transfer as RemotePlaceholder.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.RemotePlaybackPlaceholderUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlaybackUiState? Copy (string? id, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.RemotePlaybackPlaceholderUiState? remotePlaceholder, global::Kotlin.Jvm.Functions.IFunction1? _updatePlayerState, global::Kotlin.Jvm.Functions.IFunction0? _seekCompleted, global::Kotlin.Jvm.Functions.IFunction1? _updateProgress, global::Kotlin.Jvm.Functions.IFunction1? _updatePlaybackMode, global::Kotlin.Jvm.Functions.IFunction1? _availableAudioTracks, global::Kotlin.Jvm.Functions.IFunction1? _audioTrackChanged, global::Kotlin.Jvm.Functions.IFunction1? _availableVideoTracks, global::Kotlin.Jvm.Functions.IFunction1? _videoTrackChanged, global::Kotlin.Jvm.Functions.IFunction1? _playbackSpeedChanged, global::Kotlin.Jvm.Functions.IFunction1? _isPlaybackSpeedChangeSupported)
		{
			// The descriptor lists a String, a placeholder, a Function1, a Function0 and then
			// eight more Function1 values, twelve parameters in all. The argument slots below must
			// follow this exact order.
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/PlaybackUiState;";
			IntPtr native_id = JNIEnv.NewString (id);

			try {
				// Twelve slots, one for each parameter in the descriptor. Slot 3 takes the
				// Function0 argument _seekCompleted; every other slot from 2 to 11 takes a
				// Function1 argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_id);
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
				// Otherwise the handle of the existing Java peer is passed, so no new local
				// reference is created.
				__args [1] = new JniArgumentValue (remotePlaceholder == null ? IntPtr.Zero : ((global::Java.Lang.Object) remotePlaceholder).Handle);
				__args [2] = new JniArgumentValue (_updatePlayerState == null ? IntPtr.Zero : ((global::Java.Lang.Object) _updatePlayerState).Handle);
				__args [3] = new JniArgumentValue (_seekCompleted == null ? IntPtr.Zero : ((global::Java.Lang.Object) _seekCompleted).Handle);
				__args [4] = new JniArgumentValue (_updateProgress == null ? IntPtr.Zero : ((global::Java.Lang.Object) _updateProgress).Handle);
				__args [5] = new JniArgumentValue (_updatePlaybackMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) _updatePlaybackMode).Handle);
				__args [6] = new JniArgumentValue (_availableAudioTracks == null ? IntPtr.Zero : ((global::Java.Lang.Object) _availableAudioTracks).Handle);
				__args [7] = new JniArgumentValue (_audioTrackChanged == null ? IntPtr.Zero : ((global::Java.Lang.Object) _audioTrackChanged).Handle);
				__args [8] = new JniArgumentValue (_availableVideoTracks == null ? IntPtr.Zero : ((global::Java.Lang.Object) _availableVideoTracks).Handle);
				__args [9] = new JniArgumentValue (_videoTrackChanged == null ? IntPtr.Zero : ((global::Java.Lang.Object) _videoTrackChanged).Handle);
				__args [10] = new JniArgumentValue (_playbackSpeedChanged == null ? IntPtr.Zero : ((global::Java.Lang.Object) _playbackSpeedChanged).Handle);
				__args [11] = new JniArgumentValue (_isPlaybackSpeedChangeSupported == null ? IntPtr.Zero : ((global::Java.Lang.Object) _isPlaybackSpeedChangeSupported).Handle);
				// The Java copy method returns a separate PlaybackUiState object, which is wrapped
				// by the GetObject call below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlaybackUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_id is a local reference created by this method. The other arguments
				// are handles owned by their managed peers, so they are kept alive rather than
				// deleted.
				JNIEnv.DeleteLocalRef (native_id);
				// Each KeepAlive call keeps its peer reachable until after the Java call, so the
				// handle passed in the argument slot stays valid throughout.
				GC.KeepAlive (remotePlaceholder);
				GC.KeepAlive (_updatePlayerState);
				GC.KeepAlive (_seekCompleted);
				GC.KeepAlive (_updateProgress);
				GC.KeepAlive (_updatePlaybackMode);
				GC.KeepAlive (_availableAudioTracks);
				GC.KeepAlive (_audioTrackChanged);
				GC.KeepAlive (_availableVideoTracks);
				GC.KeepAlive (_videoTrackChanged);
				GC.KeepAlive (_playbackSpeedChanged);
				GC.KeepAlive (_isPlaybackSpeedChangeSupported);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='isPlaybackSpeedChangeSupported' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isPlaybackSpeedChangeSupported", "(Z)V", "")]
		public unsafe void IsPlaybackSpeedChangeSupported (bool changeable)
		{
			// In JNI descriptors Z is a Java boolean and V is void.
			const string __id = "isPlaybackSpeedChangeSupported.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive argument is passed by value, so no reference needs freeing and no
			// try/finally is used.
			__args [0] = new JniArgumentValue (changeable);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='playbackSpeedChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("playbackSpeedChanged", "(F)V", "")]
		public unsafe void PlaybackSpeedChanged (float speed)
		{
			// F denotes a Java float. The speed value is passed through unchanged, with no range
			// check on this side.
			const string __id = "playbackSpeedChanged.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (speed);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='seekCompleted' and count(parameter)=0]"
		[Register ("seekCompleted", "()V", "")]
		public unsafe void SeekCompleted ()
		{
			// Takes no arguments, so no buffer is allocated and null stands for the empty argument
			// list.
			const string __id = "seekCompleted.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='updatePlaybackMode' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.domain.models.player.PlaybackMode']]"
		[Register ("updatePlaybackMode", "(Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;)V", "")]
		public unsafe void UpdatePlaybackMode (global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackMode? mode)
		{
			// The parameter type is the PlaybackMode class from the domain player package.
			const string __id = "updatePlaybackMode.(Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is sent as a Java null. A non-null mode passes its peer handle
				// directly.
				__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the object is kept alive here: its handle belongs to the peer, so there is
				// no local reference to delete.
				GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='updatePlayerState' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.domain.models.player.PlayerState']]"
		[Register ("updatePlayerState", "(Lcom/syrelor/velrevia/domain/models/player/PlayerState;)V", "")]
		public unsafe void UpdatePlayerState (global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState? state)
		{
			// Follows the same pattern as UpdatePlaybackMode, with a PlayerState argument and
			// updatePlayerState as the target.
			const string __id = "updatePlayerState.(Lcom/syrelor/velrevia/domain/models/player/PlayerState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='updateProgress' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.domain.models.player.Progress']]"
		[Register ("updateProgress", "(Lcom/syrelor/velrevia/domain/models/player/Progress;)V", "")]
		public unsafe void UpdateProgress (global::Com.Syrelor.Velrevia.Domain.Models.Player.Progress? progress)
		{
			// This overload passes a Progress object. The overload below passes three longs, and
			// the two are told apart in Java only by their descriptors.
			const string __id = "updateProgress.(Lcom/syrelor/velrevia/domain/models/player/Progress;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (progress == null ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (progress);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='updateProgress' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("updateProgress", "(JJJ)V", "")]
		public unsafe void UpdateProgress (long progress, long duration, long buffered)
		{
			// J denotes a Java long, so (JJJ)V takes three longs and returns void.
			const string __id = "updateProgress.(JJJ)V";
			// The argument order is progress, duration, buffered, and it must match the Java
			// parameter order, since all three share the same type and a swap would not be caught.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (progress);
			__args [1] = new JniArgumentValue (duration);
			__args [2] = new JniArgumentValue (buffered);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlaybackUiState']/method[@name='videoTrackChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("videoTrackChanged", "(Ljava/lang/String;)V", "")]
		public unsafe void VideoTrackChanged (string? id)
		{
			// Mirrors AudioTrackChanged but calls videoTrackChanged.
			const string __id = "videoTrackChanged.(Ljava/lang/String;)V";
			IntPtr native_id = JNIEnv.NewString (id);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string's local reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}
	}
}
