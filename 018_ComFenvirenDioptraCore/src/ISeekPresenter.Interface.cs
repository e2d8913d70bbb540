using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='ISeekPresenter']"
	// Marker for the seek presenter that IMediaControlsView exposes; ISeekPresenterInvoker binds no members.
	[Register ("com/fenviren/dioptra/core/ISeekPresenter", "", "Com.Fenviren.Dioptra.Core.ISeekPresenterInvoker")]
	public partial interface ISeekPresenter : IJavaObject, IJavaPeerable {
	}
}
