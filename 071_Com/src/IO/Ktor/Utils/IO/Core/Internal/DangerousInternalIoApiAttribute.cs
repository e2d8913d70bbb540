#pragma warning disable 1591

namespace IO.Ktor.Utils.IO.Core.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='DangerousInternalIoApi']"
	[global::Android.Runtime.Annotation ("io.ktor.utils.io.core.internal.DangerousInternalIoApi")]
	public class DangerousInternalIoApiAttribute : global::System.Attribute {
	}
}
