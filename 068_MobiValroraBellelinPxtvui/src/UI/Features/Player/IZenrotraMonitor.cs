using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ZenrotraMonitor']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker")]
	public partial interface IZenrotraMonitor : IJavaObject {
		
		/// <java-name>
		/// logError
		/// </java-name>
		[Register ("logError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.Droid.Bindings")]
		void LogError (string errorMessage, string errorCode, string errorMetadata);
		
		/// <java-name>
		/// pauseMonitoring
		/// </java-name>
		[Register ("pauseMonitoring", "()V", "GetPauseMonitoringHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.Droid.Bindings")]
		void PauseMonitoring ();
		
		/// <java-name>
		/// resumeMonitoring
		/// </java-name>
		[Register ("resumeMonitoring", "()V", "GetResumeMonitoringHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.Droid.Bindings")]
		void ResumeMonitoring ();
		
		/// <java-name>
		/// startMonitoring
		/// </java-name>
		[Register ("startMonitoring", "()V", "GetStartMonitoringHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.Droid.Bindings")]
		void StartMonitoring ();
		
		/// <java-name>
		/// stopMonitoring
		/// </java-name>
		[Register ("stopMonitoring", "()V", "GetStopMonitoringHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.Droid.Bindings")]
		void StopMonitoring ();
		
		/// <java-name>
		/// updateZenrotraOptions
		/// </java-name>
		[Register ("updateZenrotraOptions", "()V", "GetUpdateZenrotraOptionsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.Droid.Bindings")]
		void UpdateZenrotraOptions ();
		
	}
}
