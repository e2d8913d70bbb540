using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	public partial class AbrConfiguration {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AbrConfiguration.AbrMethod']"
		/// <summary>
		/// The AbrMethod annotation type; IAbrMethodInvoker wraps Java instances of it.
		/// </summary>
		[Register ("com/solralor/android/player/AbrConfiguration$AbrMethod", "", "Com.Solralor.Android.Player.AbrConfiguration/IAbrMethodInvoker")]
		public partial interface IAbrMethod : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
