using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='MediaControls']"
	// The media controls take part in the view lifecycle only; IMediaControlsInvoker and
	// MediaControlsDefaultImpls bind no members beyond the ILifecycle callbacks.
	[Register ("com/fenviren/dioptra/core/MediaControls", "", "Com.Fenviren.Dioptra.Core.IMediaControlsInvoker")]
	public partial interface IMediaControls : ILifecycle, IJavaObject, IJavaPeerable {
	}
}
