using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolderControllable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker")]
	public interface INativePlayerHolderControllable : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='frameworkStartedSeeking' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("frameworkStartedSeeking", "(I)V", "GetFrameworkStartedSeeking_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void FrameworkStartedSeeking (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='frameworkStoppedSeeking' and count(parameter)=0]"
		[Register ("frameworkStoppedSeeking", "()V", "GetFrameworkStoppedSeekingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void FrameworkStoppedSeeking ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void Load (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='onErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetOnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void OnErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='onFatalErrorReceived' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetOnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='onInitializeStreamLoadOrResume' and count(parameter)=0]"
		[Register ("onInitializeStreamLoadOrResume", "()V", "GetOnInitializeStreamLoadOrResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void OnInitializeStreamLoadOrResume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void Play ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='seekToPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekToPosition", "(I)V", "GetSeekToPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void SeekToPosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='setCurrentAiringIsLiveAiring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCurrentAiringIsLiveAiring", "(Z)V", "GetSetCurrentAiringIsLiveAiring_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void SetCurrentAiringIsLiveAiring (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='setIsLivePossible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsLivePossible", "(Z)V", "GetSetIsLivePossible_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void SetIsLivePossible (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='setReplayEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setReplayEnabled", "(Z)V", "GetSetReplayEnabled_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void SetReplayEnabled (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='setVideoIsLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVideoIsLive", "(Z)V", "GetSetVideoIsLive_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoIsLive (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='setVideoLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLength", "(I)V", "GetSetVideoLength_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoLength (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='setVideoLivePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVideoLivePosition", "(I)V", "GetSetVideoLivePosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void SetVideoLivePosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='startWaitingForStreamToStart' and count(parameter)=0]"
		[Register ("startWaitingForStreamToStart", "()V", "GetStartWaitingForStreamToStartHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void StartWaitingForStreamToStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerHolderControllable']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllableInvoker, DrabeTec.Droid.Bindings")]
		void Stop ();

	}
}
