using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.UI.Player {

	/// <java-name>com/fenviren/velrevia/ui/player/VelreViaPlayerWrapper</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/VelreViaPlayerWrapper", "", "Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapperInvoker")]
	public interface IVelreViaPlayerWrapper : global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper, global::Com.Fenviren.Dioptra.Core.ILifecycle, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>retry</java-name>
		[global::Android.Runtime.Register ("retry", "()V", "GetRetryHandler:Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapperInvoker, VelreVia.Bindings")]
		void Retry ();
	}
}
