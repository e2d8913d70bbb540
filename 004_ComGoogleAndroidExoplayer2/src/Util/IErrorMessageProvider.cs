using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
	/// <java-name>com/google/android/exoplayer2/util/ErrorMessageProvider</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/ErrorMessageProvider", "", "Com.Google.Android.Exoplayer2.Util.IErrorMessageProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new System.String [] {"T extends java.lang.Throwable"})]
	public partial interface IErrorMessageProvider : IJavaObject {

		/// <java-name>getErrorMessage</java-name>
		[global::Android.Runtime.Register ("getErrorMessage", "(Ljava/lang/Throwable;)Landroid/util/Pair;", "GetGetErrorMessage_Ljava_lang_Throwable_Handler:Com.Google.Android.Exoplayer2.Util.IErrorMessageProviderInvoker, SolraLor.Exo.Core.Bindings")]
		global::Android.Util.Pair? GetErrorMessage (global::Java.Lang.Object? p0);
	}
}
