/*
 * Binds a Java callback that receives one log message string and returns nothing, so a C#
 * implementation can take messages from Java code.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Kmm.Curl
{
	[Register("com/syrelor/kmm/curl/CurlLogger", "", "Com.Syrelor.Kmm.Curl.ICurlLoggerInvoker")]
	public interface ICurlLogger : IJavaObject
	{
		[Register("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:Com.Syrelor.Kmm.Curl.ICurlLoggerInvoker, VelreVia.Shared.Bindings")]
		void Log(string message);
	}
}
