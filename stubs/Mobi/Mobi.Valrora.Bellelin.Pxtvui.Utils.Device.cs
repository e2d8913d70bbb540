// Stand-in for the UI library's DeviceUtils (host, Kotlin): no Java VM runs here, so isPhone and isTablet answer from
// the display the host gives (Resources.DisplayMetrics): a phone below 600 dp of smallest width, a tablet from there
// on, as Android's smallest-width resource qualifiers divide them.
using System;
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Device
{
	static class DeviceUtilsStandIn
	{
		[ModuleInitializer]
		internal static void Register () =>
			Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/utils/device/DeviceUtils"] = Invoke;

		static object? Invoke (string method, long [] args)
		{
			var display = Android.App.Application.Context!.Resources!.DisplayMetrics!;
			var phone = Math.Min (display.WidthPixels, display.HeightPixels) / display.Density < 600;
			return method switch {
				"isPhone" => phone,
				"isTablet" => !phone,
				_ => null,
			};
		}
	}
}
