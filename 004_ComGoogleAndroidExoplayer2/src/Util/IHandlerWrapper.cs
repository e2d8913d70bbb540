using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
	/// <java-name>com/google/android/exoplayer2/util/HandlerWrapper</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/HandlerWrapper", "", "Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker")]
	public partial interface IHandlerWrapper : IJavaObject {

		/// <java-name>getLooper</java-name>
		global::Android.OS.Looper? Looper {
			// A property's Register goes on its getter, because Java only has the method getLooper
			// with signature ()Landroid/os/Looper;, which takes no arguments and returns a Looper.
			// The last string names the connector method on the Invoker type in the bindings
			// assembly. The name and signature must match the Java method exactly or the runtime
			// cannot bind it, although the C# property name itself can differ.
			[global::Android.Runtime.Register ("getLooper", "()Landroid/os/Looper;", "GetGetLooperHandler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
			get;
		}

		/// <java-name>obtainMessage</java-name>
		[global::Android.Runtime.Register ("obtainMessage", "(I)Landroid/os/Message;", "GetObtainMessage_IHandler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		global::Android.OS.Message? ObtainMessage (int p0);

		/// <java-name>obtainMessage</java-name>
		[global::Android.Runtime.Register ("obtainMessage", "(III)Landroid/os/Message;", "GetObtainMessage_IIIHandler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		global::Android.OS.Message? ObtainMessage (int p0, int p1, int p2);

		/// <java-name>obtainMessage</java-name>
		[global::Android.Runtime.Register ("obtainMessage", "(IIILjava/lang/Object;)Landroid/os/Message;", "GetObtainMessage_IIILjava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		global::Android.OS.Message? ObtainMessage (int p0, int p1, int p2, global::Java.Lang.Object? p3);

		/// <java-name>obtainMessage</java-name>
		[global::Android.Runtime.Register ("obtainMessage", "(ILjava/lang/Object;)Landroid/os/Message;", "GetObtainMessage_ILjava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		global::Android.OS.Message? ObtainMessage (int p0, global::Java.Lang.Object? p1);

		/// <java-name>post</java-name>
		[global::Android.Runtime.Register ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		bool Post (global::Java.Lang.IRunnable? p0);

		/// <java-name>postDelayed</java-name>
		[global::Android.Runtime.Register ("postDelayed", "(Ljava/lang/Runnable;J)Z", "GetPostDelayed_Ljava_lang_Runnable_JHandler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		bool PostDelayed (global::Java.Lang.IRunnable? p0, long p1);

		/// <java-name>removeCallbacksAndMessages</java-name>
		[global::Android.Runtime.Register ("removeCallbacksAndMessages", "(Ljava/lang/Object;)V", "GetRemoveCallbacksAndMessages_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		void RemoveCallbacksAndMessages (global::Java.Lang.Object? p0);

		/// <java-name>removeMessages</java-name>
		[global::Android.Runtime.Register ("removeMessages", "(I)V", "GetRemoveMessages_IHandler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		void RemoveMessages (int p0);

		/// <java-name>sendEmptyMessage</java-name>
		[global::Android.Runtime.Register ("sendEmptyMessage", "(I)Z", "GetSendEmptyMessage_IHandler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		bool SendEmptyMessage (int p0);

		/// <java-name>sendEmptyMessageAtTime</java-name>
		[global::Android.Runtime.Register ("sendEmptyMessageAtTime", "(IJ)Z", "GetSendEmptyMessageAtTime_IJHandler:Com.Google.Android.Exoplayer2.Util.IHandlerWrapperInvoker, SolraLor.Exo.Core.Bindings")]
		bool SendEmptyMessageAtTime (int p0, long p1);
	}
}
