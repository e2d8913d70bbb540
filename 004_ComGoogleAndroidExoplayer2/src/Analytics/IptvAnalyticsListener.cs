/*
 * Exposes the static errorMsgs string array of a Java class as a .NET list through one static
 * property. The abstract class cannot be constructed or subclassed from outside its assembly.
 */
#pragma warning disable CS1591
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using IList_Generic = System.Collections.Generic.IList<string>;

namespace Com.Google.Android.Exoplayer2.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener']"
	[Register ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener' type. This class will be removed in a future release.")]
	public abstract class IptvAnalyticsListener : Java.Lang.Object {

		/// <summary>
		/// Binds the JNI class name to this type; the property below resolves its static field
		/// through these members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener", typeof (IptvAnalyticsListener));

		/// <summary>
		/// Being internal on an abstract class, this constructor prevents any type outside the
		/// assembly from deriving from it.
		/// </summary>
		internal IptvAnalyticsListener ()
		{
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener']/field[@name='errorMsgs']"
		[Register ("errorMsgs")]
		[Obsolete ("Use 'Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener.ErrorMsgs'. This class will be removed in a future release.")]
		public static IList_Generic ErrorMsgs {
			get {
				// Each read fetches the field by name with its String-array JNI signature and
				// wraps the returned local reference, taking ownership through TransferLocalRef.
				// Nothing is cached, so every get goes back to the Java field.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("errorMsgs.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
#pragma warning restore CS1591
