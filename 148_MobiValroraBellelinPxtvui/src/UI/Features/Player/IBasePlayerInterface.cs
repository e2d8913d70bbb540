/*
 * Lets C# code drive a Java media player object through a managed interface, and receive its state
 * back. Each property and method has a Register attribute with three parts: the Java method name,
 * its JNI signature, and a connector string that names a handler on the invoker type given on the
 * interface. The runtime uses these to route each call to the matching Java method. Inputs are
 * media URLs, a license server string, millisecond start positions, integer track ids and a device
 * id header. Outputs are LiveData streams, the current audio and subtitle options, and an event
 * listener. The nested DefaultImpls class only binds a Java peer class and adds no callable
 * members of its own.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using System;
using _Microsoft.Android.Resource.Designer;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker")]
	public interface IBasePlayerInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Maps to getAudioOptionsLiveData, whose signature returns the raw androidx LiveData type.
		/// The element type is not fixed here, so a caller observing it must cast each emitted
		/// value itself. The property is nullable, so callers should handle a null stream before
		/// observing.
		/// </summary>
		unsafe global::AndroidX.Lifecycle.LiveData? AudioOptionsLiveData {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='getAudioOptionsLiveData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAudioOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetAudioOptionsLiveDataHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Read-only: the interface declares no setter. Changing the audio track goes through
		/// SelectAudioTrack with an integer id instead of assigning an AudioOption here. This
		/// interface does not say how that id relates to the option returned by this getter.
		/// </summary>
		unsafe AudioOption? CurrentAudioOption {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='getCurrentAudioOption' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentAudioOption", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;", "GetGetCurrentAudioOptionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Subtitle counterpart of CurrentAudioOption, mapped to getCurrentSubtitleOption. It is
		/// also read-only; the selection changes only through SelectSubtitlesTrack with an integer
		/// id. The result is nullable, so a player may report no current subtitle option.
		/// </summary>
		unsafe SubtitleOption? CurrentSubtitleOption {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='getCurrentSubtitleOption' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentSubtitleOption", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;", "GetGetCurrentSubtitleOptionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// The getter and setter are registered separately, to getPlayerEventListener and
		/// setPlayerEventListener. The setter's signature ends in V, so assigning returns nothing.
		/// SetEventListener further down is bound to a different Java method, setEventListener.
		/// Nothing here states whether the two setters store the same listener, so the difference
		/// must be checked on the Java side.
		/// </summary>
		unsafe IPlayerEventListener? PlayerEventListener {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='getPlayerEventListener' and count(parameter)=0]"
			[Register ("getPlayerEventListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;", "GetGetPlayerEventListenerHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='setPlayerEventListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerEventListener']]"
			[global::Android.Runtime.Register ("setPlayerEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", "GetSetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
			set;
		}

		/// <summary>
		/// Subtitle counterpart of AudioOptionsLiveData, mapped to getSubtitleOptionsLiveData. It
		/// also returns raw, non-generic LiveData, so consumers must cast emitted values to
		/// whatever the Java side publishes. A null result must be handled before observing.
		/// </summary>
		unsafe global::AndroidX.Lifecycle.LiveData? SubtitleOptionsLiveData {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='getSubtitleOptionsLiveData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSubtitleOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetSubtitleOptionsLiveDataHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='cleanup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cleanup", "()V", "GetCleanupHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Cleanup ();

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='goToPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("goToPosition", "(I)V", "GetGoToPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void GoToPosition (int timestamp);

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='load' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("load", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetLoad_Ljava_lang_String_Ljava_lang_String_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Load (string? url, string? licenseServer, int startPositionMilliSeconds);

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='mute' and count(parameter)=0]"
		[global::Android.Runtime.Register ("mute", "()V", "GetMuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Mute ();

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Pause ();

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='play' and count(parameter)=0]"
		[global::Android.Runtime.Register ("play", "()V", "GetPlayHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Play ();

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='resume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Resume ();

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='selectAudioTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("selectAudioTrack", "(I)V", "GetSelectAudioTrack_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void SelectAudioTrack (int audioTrackId);

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='selectSubtitlesTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("selectSubtitlesTrack", "(I)V", "GetSelectSubtitlesTrack_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void SelectSubtitlesTrack (int subtitlesTrackId);

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='setDRMDeviceIdHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDRMDeviceIdHeader", "(Ljava/lang/String;)V", "GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void SetDRMDeviceIdHeader (string? deviceId);

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerEventListener']]"
		[global::Android.Runtime.Register ("setEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", "GetSetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void SetEventListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener? listener);

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Stop ();

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='unmute' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unmute", "()V", "GetUnmuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.UI.Bindings")]
		unsafe void Unmute ();

		// Metadata.xml XPath interface reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/class[@name='DefaultImpls']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Static JNI class handle for the bound Java class. The new modifier hides the member
			/// of the same name inherited from Java.Lang.Object. Because it reads _members, it only
			/// works once the static field below has been initialized.
			/// </summary>
			internal static new nint class_ref {
				get {
					// The handle comes from the JniPeerType held by _members. That peer type
					// resolves the Java class from the name passed in at construction. Because the
					// class-level Register sets DoNotGenerateAcw, no Java wrapper is created for
					// this type, so that Java class must already exist at runtime.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// One shared peer-members instance per type, built from the JNI class name and
			/// typeof(DefaultImpls). The dollar sign in the name marks a nested Java class.
			/// class_ref and every override below read from this single field, so all of them
			/// report the same Java class and managed type. Changing the name string here changes
			/// the class they all resolve.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface$DefaultImpls", typeof (DefaultImpls));

			/// <summary>
			/// Hidden from the debugger and from editor completion, because this member serves the
			/// runtime rather than callers. It returns the static _members instance, so every
			/// DefaultImpls object shares one member lookup cache instead of building its own.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the same object as _members, with no per-instance state.
				get { return _members; }
			}

			/// <summary>
			/// Gives the base Java.Lang.Object the Java class handle to treat as this binding's
			/// threshold class. It is the same handle that class_ref returns, read through the same
			/// peer type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Taken from _members, so it stays in step with class_ref and JniPeerMembers.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass, paired with it by the base class. It is also
			/// hidden from the debugger and from editors.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// ManagedPeerType is the type passed to the XAPeerMembers constructor, which here
				// is DefaultImpls itself.
				get { return _members.ManagedPeerType; }
			}

			#pragma warning disable 0109
			/// <summary>
			/// The only constructor, and it is internal, so code outside this assembly cannot
			/// create an instance directly. An instance exists only by wrapping an existing JNI
			/// reference. The transfer argument tells the base constructor how to treat ownership
			/// of javaReference, and this class adds no initialization of its own.
			/// </summary>
			internal DefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			#pragma warning restore 0109
		}

	}
}
