/*
 * Binds a Java interface that exposes one presenter getter and is generic over a source type and a
 * playback type bounded by VideoPlayback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='IVideoPlaybackPresenter']"
	[Register ("com/fenviren/dioptra/core/IVideoPlaybackPresenter", "", "Com.Fenviren.Dioptra.Core.IVideoPlaybackPresenterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE", "PLAYBACK extends com.fenviren.dioptra.core.VideoPlayback<SOURCE_TYPE>"})]
	public interface IVideoPlaybackPresenter : global::Android.Runtime.IJavaObject, IJavaPeerable {
		// The Java signature returns VideoPlayback, yet the managed type is Java.Lang.Object
		// because PLAYBACK is a type parameter, so cast before use.
		Java.Lang.Object? Presenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='IVideoPlaybackPresenter']/method[@name='getPresenter' and count(parameter)=0]"
			[Register ("getPresenter", "()Lcom/fenviren/dioptra/core/VideoPlayback;", "GetGetPresenterHandler:Com.Fenviren.Dioptra.Core.IVideoPlaybackPresenterInvoker, fenviren.dioptra_support.core")]
			get;
		}
	}
}
