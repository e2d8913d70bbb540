using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='StyleApplier']"
	// Base of the generated style appliers (ViewStyleApplier, TextViewStyleApplier, ...); StyleApplierInvoker wraps plain Java instances of it. No members are called from here, so only the nested DebugListener is bound.
	[global::Android.Runtime.Register ("com/airbnb/paris/StyleApplier", DoNotGenerateAcw=true)]
	public abstract partial class StyleApplier : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/StyleApplier", typeof (StyleApplier));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected StyleApplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.airbnb.paris']/interface[@name='StyleApplier.DebugListener']"
		// Told about each view, style and attribute set an applier processes; StyleApplierUtils.DebugListener
		// implements it to check that styles carry the same attributes.
		[Register ("com/airbnb/paris/StyleApplier$DebugListener", "", "")]
		public partial interface IDebugListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris']/interface[@name='StyleApplier.DebugListener']/method[@name='processAttributes' and count(parameter)=5]"
			[Register ("processAttributes", "(Landroid/view/View;Lcom/airbnb/paris/styles/Style;[I[ILcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;)V", "")]
			void ProcessAttributes (global::Android.Views.View? view, global::Com.Airbnb.Paris.Styles.IStyle? style, int[]? attributes, int[]? attributesWithDefaultValue, global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper? typedArray);
		}
	}
}
