using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
	/// <java-name>com/google/android/exoplayer2/util/Supplier</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/Supplier", "", "Com.Google.Android.Exoplayer2.Util.ISupplierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new System.String [] {"T"})]
	public partial interface ISupplier : IJavaObject {

		/// <java-name>get</java-name>
		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Google.Android.Exoplayer2.Util.ISupplierInvoker, SolraLor.Exo.Core.Bindings")]
		global::Java.Lang.Object? Get ();
	}
}
