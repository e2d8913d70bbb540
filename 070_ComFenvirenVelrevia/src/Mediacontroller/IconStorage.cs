/*
 * Declares IconStorage as an abstract managed class that mirrors the Java IconStorage type,
 * holding only its static members: the SizeOriginal constant and the Companion field. The internal
 * constructor keeps other assemblies from creating or deriving it. IconStorageConsts is an
 * obsolete alias registered to the same Java name. Its Obsolete attribute has the error flag set,
 * so any use of it fails to compile.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller']/class[@name='IconStorage']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/IconStorage", DoNotGenerateAcw = true)]
	public abstract partial class IconStorage : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller']/class[@name='IconStorage']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Com.Fenviren.Velrevia.Mediacontroller.IconStorageCompanion Companion {
			// Every read fetches the static field again through _members and wraps it.
			// TransferLocalRef lets the wrapper release the local reference it was given.
			get { return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.IconStorageCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/fenviren/velrevia/mediacontroller/IconStorage$Companion;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller']/class[@name='IconStorage']/field[@name='SIZE_ORIGINAL']"
		[Register ("SIZE_ORIGINAL")]
		public const int SizeOriginal = (int) -2147483648;

		/// <summary>
		/// Companion reads this field only when it is accessed, so declaring it below the property
		/// does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/IconStorage", typeof (IconStorage));

		internal IconStorage () {}
	}


	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller']/class[@name='IconStorageConsts']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/IconStorage", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'IconStorage' type. This type will be removed in a future release.", true)]
	public abstract partial class IconStorageConsts : global::Com.Fenviren.Velrevia.Mediacontroller.IconStorage
	{
		/// <summary>
		/// Private, so code outside this type can neither construct nor subclass it.
		/// </summary>
		IconStorageConsts ()
		{
		}
	}

}
