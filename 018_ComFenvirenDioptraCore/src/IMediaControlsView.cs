/*
 * Declares the managed face of a Java interface with one read-only member that yields its seek
 * presenter. The Java type parameter is bounded by ISeekPresenter, but the C# property is typed as
 * a plain Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='IMediaControlsView']"
	[Register ("com/fenviren/dioptra/core/IMediaControlsView", "", "Com.Fenviren.Dioptra.Core.IMediaControlsViewInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"SEEK extends com.fenviren.dioptra.core.ISeekPresenter"})]
	public interface IMediaControlsView : global::Android.Runtime.IJavaObject, IJavaPeerable {
		// The getter's registration ties it to the Java getSeekPresenter method and to the
		// invoker's handler factory named in the attribute.
		Java.Lang.Object? SeekPresenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='IMediaControlsView']/method[@name='getSeekPresenter' and count(parameter)=0]"
			[Register ("getSeekPresenter", "()Lcom/fenviren/dioptra/core/ISeekPresenter;", "GetGetSeekPresenterHandler:Com.Fenviren.Dioptra.Core.IMediaControlsViewInvoker, fenviren.dioptra_support.core")]
			get;
		}

	}
}
