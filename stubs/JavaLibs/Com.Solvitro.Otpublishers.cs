// Stand-in for the consent SDK Java library (com.solvitro.otpublishers.headless, host) outside the bound part 069: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public.OTUIDisplayReason
{
	[Register ("com/solvitro/otpublishers/headless/Public/OTUIDisplayReason/OTUIDisplayReason", DoNotGenerateAcw = true)]
	public partial class OTUIDisplayReasonType : Java.Lang.Object
	{
	}
}

namespace Com.Solvitro.Otpublishers.Headless.Public.Response
{
	[Register ("com/solvitro/otpublishers/headless/Public/Response/OTResponse", DoNotGenerateAcw = true)]
	public partial class OTResponse : Java.Lang.Object
	{
	}
}

namespace Com.Solvitro.Otpublishers.Headless.Public.DataModel
{
	[Register ("com/solvitro/otpublishers/headless/Public/DataModel/OTGeolocationModel", DoNotGenerateAcw = true)]
	public partial class OTGeolocationModel : Java.Lang.Object
	{
	}

	[Register ("com/solvitro/otpublishers/headless/Public/DataModel/OTCache", DoNotGenerateAcw = true)]
	public partial class OTCache : Java.Lang.Object
	{
	}
}
