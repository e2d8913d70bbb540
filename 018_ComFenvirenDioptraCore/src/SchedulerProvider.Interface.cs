using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.core']/interface[@name='SchedulerProvider']"
	// Passed to presenters as an opaque Java object; ISchedulerProviderInvoker binds no members.
	[Register ("com/fenviren/dioptra/core/SchedulerProvider", "", "Com.Fenviren.Dioptra.Core.ISchedulerProviderInvoker")]
	public partial interface ISchedulerProvider : IJavaObject, IJavaPeerable {
	}
}
