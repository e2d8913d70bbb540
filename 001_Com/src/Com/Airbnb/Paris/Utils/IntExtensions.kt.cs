/*
 * Exposes the Java IntExtensionsKt class, whose static toColorStateList turns one int into a
 * ColorStateList through a static call on the class's peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris.utils']/class[@name='IntExtensionsKt']"
	[global::Android.Runtime.Register ("com/airbnb/paris/utils/IntExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class IntExtensionsKt : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.utils']/class[@name='IntExtensionsKt']/method[@name='toColorStateList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toColorStateList", "(I)Landroid/content/res/ColorStateList;", "")]
		public static unsafe global::Android.Content.Res.ColorStateList ToColorStateList(int obj) {
			const string __id = "toColorStateList.(I)Landroid/content/res/ColorStateList;";
			// The only argument is a plain int, so no local reference is created or released and
			// nothing needs to be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Ownership of the returned local reference passes to the ColorStateList wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/utils/IntExtensionsKt", typeof (IntExtensionsKt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing Java references; there is no public constructor.
		/// </summary>
		internal IntExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
	}
}
