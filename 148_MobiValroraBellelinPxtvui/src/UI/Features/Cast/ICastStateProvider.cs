/*
 * Describes a Java CastStateProvider that publishes casting status through AndroidX LiveData.
 * CastState and DeviceName return LiveData that callers can observe, ConnectedDevice returns
 * MutableLiveData, and SetCastState and SetDeviceName accept new values. The C# return types are
 * the non-generic LiveData and MutableLiveData bindings, so observed values arrive as plain Java
 * objects that the caller must cast. Each member is tied by Register to its Java name and JNI
 * signature, and calls from Java are routed through ICastStateProviderInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/interface[@name='CastStateProvider']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProvider", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProviderInvoker")]
	public partial interface ICastStateProvider : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// This is the only plain property in the interface. It is bound to isConnectedOrConnecting
		/// with the signature "()Z", so each read returns a boolean at that moment instead of an
		/// observable value like the LiveData from CastState.
		/// </summary>
		bool IsConnectedOrConnecting {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/interface[@name='CastStateProvider']/method[@name='isConnectedOrConnecting' and count(parameter)=0]"
			[Register ("isConnectedOrConnecting", "()Z", "GetIsConnectedOrConnectingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProviderInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/interface[@name='CastStateProvider']/method[@name='castState' and count(parameter)=0]"
		[Register ("castState", "()Landroidx/lifecycle/LiveData;", "GetCastStateHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProviderInvoker, DrabeTec.UI.Bindings")]
		AndroidX.Lifecycle.LiveData CastState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/interface[@name='CastStateProvider']/method[@name='connectedDevice' and count(parameter)=0]"
		[Register ("connectedDevice", "()Landroidx/lifecycle/MutableLiveData;", "GetConnectedDeviceHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProviderInvoker, DrabeTec.UI.Bindings")]
		AndroidX.Lifecycle.MutableLiveData ConnectedDevice ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/interface[@name='CastStateProvider']/method[@name='deviceName' and count(parameter)=0]"
		[Register ("deviceName", "()Landroidx/lifecycle/LiveData;", "GetDeviceNameHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProviderInvoker, DrabeTec.UI.Bindings")]
		AndroidX.Lifecycle.LiveData DeviceName ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/interface[@name='CastStateProvider']/method[@name='setCastState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.CastState']]"
		[Register ("setCastState", "(Lmobi/valrora/bellelin/pxtvui/enums/CastState;)V", "GetSetCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProviderInvoker, DrabeTec.UI.Bindings")]
		void SetCastState (Pxtvui.Enums.CastState p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/interface[@name='CastStateProvider']/method[@name='setDeviceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDeviceName", "(Ljava/lang/String;)V", "GetSetDeviceName_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProviderInvoker, DrabeTec.UI.Bindings")]
		void SetDeviceName (string p0);

	}
}
