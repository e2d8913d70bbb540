using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
	/// <java-name>com/google/android/exoplayer2/util/Predicate</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/Predicate", "", "Com.Google.Android.Exoplayer2.Util.IPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new System.String [] {"T"})]
	public partial interface IPredicate : IJavaObject {
		/// <summary>
		/// <para>Returns true if the input is true for the tested condition and false otherwise.</para>
		/// </summary>
		/// <java-name>evaluate</java-name>
		[global::Android.Runtime.Register ("evaluate", "(Ljava/lang/Object;)Z", "GetEvaluate_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Util.IPredicateInvoker, SolraLor.Exo.Core.Bindings")]
		bool Evaluate (global::Java.Lang.Object p0);
	}
}
