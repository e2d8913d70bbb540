/*
 * Lets C# code call three Java static overloads that take two, three or four LiveData sources plus
 * a combiner function of matching arity, and return a LiveData. Each wrapper fills a stack array
 * with one handle per argument in descriptor order, invokes through the shared _members table and
 * wraps the returned reference. The overload is chosen at compile time by argument count and
 * combiner type: Function2 goes with two sources, Function3 with three, Function4 with four. The
 * class keeps no state besides _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='CombineLatestLiveDataKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/CombineLatestLiveDataKt", DoNotGenerateAcw=true)]
	public sealed partial class CombineLatestLiveDataKt : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle from _members; hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shares the single static member table with every instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this identifies the wrapper's Java class and managed type
		/// for the runtime's member dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java instance; ownership of javaReference
		/// follows transfer.
		/// </summary>
		internal CombineLatestLiveDataKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once; it caches the class lookup and each overload's method ID under that
		/// overload's own "name.signature" key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/CombineLatestLiveDataKt", typeof (CombineLatestLiveDataKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='CombineLatestLiveDataKt']/method[@name='combineLatest' and count(parameter)=5 and parameter[1][@type='androidx.lifecycle.LiveData&lt;A&gt;'] and parameter[2][@type='androidx.lifecycle.LiveData&lt;B&gt;'] and parameter[3][@type='androidx.lifecycle.LiveData&lt;C&gt;'] and parameter[4][@type='androidx.lifecycle.LiveData&lt;D&gt;'] and parameter[5][@type='kotlin.jvm.functions.Function4']]"
		[Register ("combineLatest", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function4;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A","B","C","D","RESULT"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData CombineLatest (global::AndroidX.Lifecycle.LiveData aLiveData, global::AndroidX.Lifecycle.LiveData bLiveData, global::AndroidX.Lifecycle.LiveData cLiveData, global::AndroidX.Lifecycle.LiveData dLiveData, global::Kotlin.Jvm.Functions.IFunction4 combiner)
		{
			// The finally keeps all five managed arguments reachable until Java has finished with
			// their handles.
			try {
				 // Five slots: indices 0 to 3 hold aLiveData through dLiveData and index 4 holds
				 // combiner, matching the descriptor's parameter order.
				 var __args = stackalloc JniArgumentValue [5];
				// Casting to object compares the reference itself, so a null source becomes a Java
				// null rather than a NullReferenceException on .Handle.
				__args [0] = new JniArgumentValue (((object) aLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) aLiveData).Handle);
				__args [1] = new JniArgumentValue (((object) bLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bLiveData).Handle);
				__args [2] = new JniArgumentValue (((object) cLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cLiveData).Handle);
				__args [3] = new JniArgumentValue (((object) dLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) dLiveData).Handle);
				__args [4] = new JniArgumentValue (((object) combiner) == null ? IntPtr.Zero : ((global::Java.Lang.Object) combiner).Handle);
				// The descriptor ends in Function4 and returns LiveData; the RESULT type parameter
				// has no C# counterpart, so the returned LiveData is untyped on this side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("combineLatest.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function4;)Landroidx/lifecycle/LiveData;", __args);
				// Takes over the returned local reference; a Java null result gives null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (aLiveData);
				GC.KeepAlive (bLiveData);
				GC.KeepAlive (cLiveData);
				GC.KeepAlive (dLiveData);
				GC.KeepAlive (combiner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='CombineLatestLiveDataKt']/method[@name='combineLatest' and count(parameter)=4 and parameter[1][@type='androidx.lifecycle.LiveData&lt;A&gt;'] and parameter[2][@type='androidx.lifecycle.LiveData&lt;B&gt;'] and parameter[3][@type='androidx.lifecycle.LiveData&lt;C&gt;'] and parameter[4][@type='kotlin.jvm.functions.Function3']]"
		[Register ("combineLatest", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function3;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A","B","C","RESULT"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData CombineLatest (global::AndroidX.Lifecycle.LiveData aLiveData, global::AndroidX.Lifecycle.LiveData bLiveData, global::AndroidX.Lifecycle.LiveData cLiveData, global::Kotlin.Jvm.Functions.IFunction3 combiner)
		{
			// Three-source variant: four slots, with combiner at index 3.
			try {
				 var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) aLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) aLiveData).Handle);
				__args [1] = new JniArgumentValue (((object) bLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bLiveData).Handle);
				__args [2] = new JniArgumentValue (((object) cLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cLiveData).Handle);
				__args [3] = new JniArgumentValue (((object) combiner) == null ? IntPtr.Zero : ((global::Java.Lang.Object) combiner).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("combineLatest.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function3;)Landroidx/lifecycle/LiveData;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (aLiveData);
				GC.KeepAlive (bLiveData);
				GC.KeepAlive (cLiveData);
				GC.KeepAlive (combiner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='CombineLatestLiveDataKt']/method[@name='combineLatest' and count(parameter)=3 and parameter[1][@type='androidx.lifecycle.LiveData&lt;A&gt;'] and parameter[2][@type='androidx.lifecycle.LiveData&lt;B&gt;'] and parameter[3][@type='kotlin.jvm.functions.Function2']]"
		[Register ("combineLatest", "(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A","B","RESULT"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData CombineLatest (global::AndroidX.Lifecycle.LiveData aLiveData, global::AndroidX.Lifecycle.LiveData bLiveData, global::Kotlin.Jvm.Functions.IFunction2 combiner)
		{
			// Two-source variant: three slots, with combiner at index 2; a call CombineLatest(a,
			// b, f) where f is an IFunction2 can only bind to this overload.
			try {
				 var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) aLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) aLiveData).Handle);
				__args [1] = new JniArgumentValue (((object) bLiveData) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bLiveData).Handle);
				__args [2] = new JniArgumentValue (((object) combiner) == null ? IntPtr.Zero : ((global::Java.Lang.Object) combiner).Handle);
				// The three keys differ only in their parameter lists, and that difference keeps
				// the three cached method IDs apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("combineLatest.(Landroidx/lifecycle/LiveData;Landroidx/lifecycle/LiveData;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/LiveData;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same reachability rule as above, one KeepAlive per reference argument.
				GC.KeepAlive (aLiveData);
				GC.KeepAlive (bLiveData);
				GC.KeepAlive (combiner);
			}
		}

	}
}
