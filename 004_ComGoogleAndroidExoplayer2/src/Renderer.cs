using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Renderer", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Com.Google.Android.Exoplayer2.IRenderer' type. This class will be removed in a future release.")]
	public abstract class Renderer : global::Java.Lang.Object {
		
			/// <summary>Use 'Com.Google.Android.Exoplayer2.IRenderer.StateDisabled'. This class will be removed in a future release.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']/field[@name='STATE_DISABLED']"
		[Register ("STATE_DISABLED")]
		[global::System.Obsolete ("Use 'Com.Google.Android.Exoplayer2.IRenderer.StateDisabled'. This class will be removed in a future release.")]
		public const int StateDisabled = (int) 0;
		
			/// <summary>Use 'Com.Google.Android.Exoplayer2.IRenderer.StateEnabled'. This class will be removed in a future release.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']/field[@name='STATE_ENABLED']"
		[Register ("STATE_ENABLED")]
		[global::System.Obsolete ("Use 'Com.Google.Android.Exoplayer2.IRenderer.StateEnabled'. This class will be removed in a future release.")]
		public const int StateEnabled = (int) 1;
		
			/// <summary>Use 'Com.Google.Android.Exoplayer2.IRenderer.StateStarted'. This class will be removed in a future release.</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']/field[@name='STATE_STARTED']"
		[Register ("STATE_STARTED")]
		[global::System.Obsolete ("Use 'Com.Google.Android.Exoplayer2.IRenderer.StateStarted'. This class will be removed in a future release.")]
		public const int StateStarted = (int) 2;

		/// <summary>
		/// Being abstract with only this internal constructor, the class can be neither created nor
		/// subclassed outside this assembly, so it serves only to carry the three state constants.
		/// Because they are const, callers get 0, 1 and 2 copied in at build time, and reading them
		/// needs no runtime reference to this class.
		/// </summary>
		internal Renderer ()
		{
		}
	}
}
