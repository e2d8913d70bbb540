/*
 * Wraps a Java ViewPager adapter object so that managed code can create it from a Context and
 * reach its page count, its page list and its view-matching check through JNI. Each member looks
 * up its Java method in the shared static _members table using a "name.signature" key. It then
 * turns managed arguments into JNI handles and turns the Java result back into a managed value.
 * Every call after construction targets the Java object held in Handle, so the constructor must
 * have bound that handle first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.adapter']/class[@name='LineupsPagerAdapter']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/football/lineups/adapter/LineupsPagerAdapter", DoNotGenerateAcw=true)]
	public sealed partial class LineupsPagerAdapter : global::AndroidX.ViewPager.Widget.PagerAdapter {

		/// <summary>
		/// Handle of the Java class itself, read from _members, for code that needs the class
		/// rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object uses this class handle and ThresholdType to decide when a call
		/// should dispatch to the Java implementation of this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One lookup table per type, keyed by the Java class name. Every property and method below
		/// resolves its JNI method ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/lineups/adapter/LineupsPagerAdapter", typeof (LineupsPagerAdapter));

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		internal LineupsPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.adapter']/class[@name='LineupsPagerAdapter']/constructor[@name='LineupsPagerAdapter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LineupsPagerAdapter (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already bound to this wrapper, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Takes ownership of the local reference returned by StartCreateInstance, so the
				// wrapper frees it later and it does not leak. This must happen before
				// FinishCreateInstance, which uses this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper reachable until the JNI calls return, so its handle is
				// not released while Java still reads it.
				global::System.GC.KeepAlive (context);
			}
		}

		public override int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.adapter']/class[@name='LineupsPagerAdapter']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "")]
			get {
				const string __id = "getCount.()I";
				
					// Abstract dispatch: the Java implementation of getCount decides the number of
					// pages.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage>? Pages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.adapter']/class[@name='LineupsPagerAdapter']/method[@name='getPages' and count(parameter)=0]"
			[Register ("getPages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPages.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned reference to the list wrapper, which becomes
				// responsible for releasing it.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPages", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setPages.(Ljava/util/List;)V";
				// Turns the managed list into a Java list local reference for the call. That
				// reference is freed in the finally block below.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.LineupPage>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference even when the Java setter throws, so repeated
					// assignments do not exhaust the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.lineups.adapter']/class[@name='LineupsPagerAdapter']/method[@name='isViewFromObject' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Register ("isViewFromObject", "(Landroid/view/View;Ljava/lang/Object;)Z", "")]
		public override unsafe bool IsViewFromObject (global::Android.Views.View? view, global::Java.Lang.Object? obj)
		{
			const string __id = "isViewFromObject.(Landroid/view/View;Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
					// Returns the Java implementation's answer to whether view is the one shown
					// for page object obj. A null for either argument reaches Java as a null
					// reference.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (obj);
			}
		}
	}
}
