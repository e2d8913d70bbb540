/*
 * Binds the progress listener that Java calls with buffer, duration and progress values. Each
 * arrives as a 64-bit long through its named invoker handler. An implementer must be a Java peer,
 * because the interface extends IJavaObject and IJavaPeerable, and it receives the values without
 * any conversion.
 */
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Dioptra.Core;

namespace Com.Fenviren.Dioptra.Wrapper
{
	[Register ("com/fenviren/dioptra/wrapper/OnProgressUpdateListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker")]
	public interface IOnProgressUpdateListener : IJavaObject, IJavaPeerable
	{
		[Register ("onBufferUpdated", "(J)V", "GetOnBufferUpdated_JHandler:Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnBufferUpdated (long buffer);

		[Register ("onDurationUpdated", "(J)V", "GetOnDurationUpdated_JHandler:Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnDurationUpdated (long duration);

		[Register ("onProgressUpdated", "(J)V", "GetOnProgressUpdated_JHandler:Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnProgressUpdated (long progress);
	}
}
