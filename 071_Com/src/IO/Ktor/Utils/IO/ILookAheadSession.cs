/*
 * Binds Ktor's LookAheadSession, marked Obsolete on this platform, so every use raises an Obsolete
 * warning.
 */
using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace IO.Ktor.Utils.IO;

[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/LookAheadSession", "", "IO.Ktor.Utils.IO.ILookAheadSessionInvoker")]
public partial interface ILookAheadSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	[global::Android.Runtime.RegisterAttribute ("consumed", "(I)V", "GetConsumed_IHandler:IO.Ktor.Utils.IO.ILookAheadSessionInvoker, VelreVia.Shared.Bindings")]
	void Consumed (int n);

	/// <summary>
	/// Takes a count of bytes to skip and a minimum count, and returns a ByteBuffer or null.
	/// Consumed reports how many bytes the caller used.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("request", "(II)Ljava/nio/ByteBuffer;", "GetRequest_IIHandler:IO.Ktor.Utils.IO.ILookAheadSessionInvoker, VelreVia.Shared.Bindings")]
	global::Java.Nio.ByteBuffer? Request (int skip, int atLeast);
}
