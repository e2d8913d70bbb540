/*
 * Binds a Java logger interface to .NET, so either side can implement it and the other side can
 * call it.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Coil.Util
{
	[Register("coil/util/Logger", "", "Coil.Util.ILoggerInvoker")]
	public interface ILogger : IJavaObject
	{
		/// <summary>
		/// Takes a tag, an int priority, a message and a Throwable, as the JNI signature shows, and
		/// returns void.
		/// </summary>
		[Register("log", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", "GetLog_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_Handler:Coil.Util.ILoggerInvoker, VelreVia.Shared.Bindings")]
		void Log(string tag, int priority, string message, Throwable throwable);

		int Level { [Register("getLevel", "()I", "GetGetLevelHandler:Coil.Util.ILoggerInvoker, VelreVia.Shared.Bindings")] get; [Register("setLevel", "(I)V", "GetSetLevel_IHandler:Coil.Util.ILoggerInvoker, VelreVia.Shared.Bindings")] set; }
	}
}
