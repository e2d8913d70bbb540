/*
 * Binds the Java IconStorage$Companion nested class. Managed code only receives instances of it
 * from the Companion properties and never creates one, since the only constructor wraps an
 * existing Java reference. Its SizeOriginal constant repeats the int.MinValue found on
 * IconStorage.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller']/class[@name='IconStorage.Companion']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/IconStorage$Companion", DoNotGenerateAcw = true)]
	public sealed partial class IconStorageCompanion : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/IconStorage$Companion", typeof (IconStorageCompanion));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal: instances arise when GetObject wraps the reference read from a static
		/// Companion field.
		/// </summary>
		internal IconStorageCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller']/class[@name='IconStorage.Companion']/field[@name='SIZE_ORIGINAL']"
		[Register ("SIZE_ORIGINAL")]
		public const int SizeOriginal = (int) -2147483648;
	}
}
