/*
 * Wraps the Java class CyclingStatsPageUI, a StatsPageUI subclass, so managed code can create one
 * from two strings and call its page methods through JNI. The static _members table binds the Java
 * class and finds each method by a "name.descriptor" key. The constructor creates the Java object
 * and attaches its handle. After that, Title, CreatePage and GetPageTitle forward to Java and wrap
 * each returned local reference. String and object arguments become JNI values for each call and
 * are released, or kept alive, until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Adapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.adapter']/class[@name='CyclingStatsPageUI']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/adapter/CyclingStatsPageUI", DoNotGenerateAcw=true)]
	public sealed partial class CyclingStatsPageUI : global::Com.Fenviren.Velrevia.UI.Stats.Adapter.StatsPageUI {


		/// <summary>
		/// Hides the base class_ref so that code in this class uses the Java class bound by
		/// _members, not the StatsPageUI class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the inherited members look up methods on
		/// CyclingStatsPageUI's Java class.
		/// </summary>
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
		/// Wraps an existing Java object; the transfer value says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		internal CyclingStatsPageUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/adapter/CyclingStatsPageUI", typeof (CyclingStatsPageUI));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.adapter']/class[@name='CyclingStatsPageUI']/constructor[@name='CyclingStatsPageUI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CyclingStatsPageUI (string? data, string? title) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this object first, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString makes a JNI local reference, which the finally block deletes whether
			// or not construction throws.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (native_title);
				// The descriptor in StartCreateInstance, in FinishCreateInstance and in the
				// Register attribute must stay identical, and the argument slots must follow its
				// order: data, then title.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// Attaching the handle between the two steps ties the Java object to this instance
				// before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		public unsafe string? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.adapter']/class[@name='CyclingStatsPageUI']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				// A nonvirtual call runs getTitle as declared on CyclingStatsPageUI itself.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.adapter']/class[@name='CyclingStatsPageUI']/method[@name='createPage' and count(parameter)=0]"
		[Register ("createPage", "()Landroidx/fragment/app/Fragment;", "")]
		public override unsafe global::AndroidX.Fragment.App.Fragment? CreatePage ()
		{
			const string __id = "createPage.()Landroidx/fragment/app/Fragment;";
			// createPage is abstract on the base, so it is called through the abstract-method
			// path, which dispatches to the Java implementation.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.adapter']/class[@name='CyclingStatsPageUI']/method[@name='getPageTitle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPageTitle", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public override unsafe string? GetPageTitle (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference; otherwise its existing handle
				// is passed.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPageTitle.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the JNI call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (context);
			}
		}

	}
}
