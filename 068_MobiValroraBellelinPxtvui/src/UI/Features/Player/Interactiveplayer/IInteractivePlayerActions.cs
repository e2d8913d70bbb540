using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerActions", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker")]
	public partial interface IInteractivePlayerActions : IJavaObject {
		
		/// <java-name>
		/// loadStream
		/// </java-name>
		[Register ("loadStream", "(Ljava/lang/String;)Z", "GetLoadStream_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.Droid.Bindings")]
		bool LoadStream (string url);
		
		/// <java-name>
		/// pause
		/// </java-name>
		[Register ("pause", "()V", "GetPauseHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.Droid.Bindings")]
		void Pause ();
		
		/// <java-name>
		/// play
		/// </java-name>
		[Register ("play", "(I)V", "GetPlay_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.Droid.Bindings")]
		void Play (int startPositionInMillis);
		
		/// <java-name>
		/// resume
		/// </java-name>
		[Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.Droid.Bindings")]
		void Resume ();
		
		/// <java-name>
		/// scrubTo
		/// </java-name>
		[Register ("scrubTo", "(ILkotlin/jvm/functions/Function1;)V", "GetScrubTo_ILkotlin_jvm_functions_Function1_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.Droid.Bindings")]
		void ScrubTo (int positionInMillis, IFunction1 trackAction);
		
		/// <java-name>
		/// stop
		/// </java-name>
		[Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.Droid.Bindings")]
		void Stop ();
		
	}
}
