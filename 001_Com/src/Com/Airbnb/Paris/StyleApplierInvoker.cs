/*
 * Wraps an existing Java StyleApplier reference in a concrete managed object. The handle
 * constructor passes the reference and its ownership mode to the base, and member lookups use one
 * static peer-members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Airbnb.Paris {
	[global::Android.Runtime.Register ("com/airbnb/paris/StyleApplier", DoNotGenerateAcw=true)]
	internal class StyleApplierInvoker : StyleApplier {

		public StyleApplierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/StyleApplier", typeof (StyleApplierInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
