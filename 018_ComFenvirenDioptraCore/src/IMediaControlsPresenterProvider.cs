/*
 * Managed face of a Java interface that hands out a presenter; the type-parameter attribute
 * records that the Java side is generic over CONTROLS, bounded by MediaControls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='MediaControlsPresenterProvider']"
	[Register ("com/fenviren/dioptra/core/MediaControlsPresenterProvider", "", "Com.Fenviren.Dioptra.Core.IMediaControlsPresenterProviderInvoker")]
	[global::Java.Interop.JavaTypeParametersAttribute (new string[]{"CONTROLS extends com.fenviren.dioptra.core.MediaControls"})]
	public interface IMediaControlsPresenterProvider : IJavaObject, IJavaPeerable {
		// The property is typed Java.Lang.Object because CONTROLS is a type parameter, even though
		// the Java signature returns MediaControls, so callers cast the result to the controls
		// type they expect.
		Java.Lang.Object? Presenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='MediaControlsPresenterProvider']/method[@name='getPresenter' and count(parameter)=0]"
			[Register ("getPresenter", "()Lcom/fenviren/dioptra/core/MediaControls;", "GetGetPresenterHandler:Com.Fenviren.Dioptra.Core.IMediaControlsPresenterProviderInvoker, fenviren.dioptra_support.core")]
			get;
		}
	}
}
