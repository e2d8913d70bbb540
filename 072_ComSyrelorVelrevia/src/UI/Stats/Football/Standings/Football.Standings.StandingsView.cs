/*
 * Exposes a Java view class to C# and routes calls in both directions. C# calls to CreateBinding
 * and InitView reach the Java methods through _members. When Java calls createBinding or initView,
 * the connector named in each Register attribute supplies a cached delegate, and the matching n_
 * handler finds the managed peer and runs the C# virtual method, so a managed override takes
 * effect. The class is not sealed, and its protected constructor lets subclasses such as
 * HandballStandingsView chain to it without creating a second Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Football.Standings {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football.standings']/class[@name='StandingsView']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/stats/football/standings/StandingsView", DoNotGenerateAcw=true)]
	public class StandingsView : global::Com.Syrelor.Velrevia.UI.Stats.Common.BindingFrameLayout {
		/// <summary>
		/// Lookup table for this Java class. Each subclass keeps its own, so every type resolves
		/// members against its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/stats/football/standings/StandingsView", typeof (StandingsView));

		/// <summary>
		/// Delegate for the native createBinding callback, built on first request and then reused.
		/// </summary>
		static Delegate? cb_createBinding_Landroid_view_LayoutInflater_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on CreateBinding. The runtime calls it when it
		/// registers native methods for a type that overrides CreateBinding.
		/// </summary>
		static Delegate GetCreateBinding_Landroid_view_LayoutInflater_Handler ()
		{
			if (cb_createBinding_Landroid_view_LayoutInflater_ is null)
				cb_createBinding_Landroid_view_LayoutInflater_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateBinding_Landroid_view_LayoutInflater_);
			return cb_createBinding_Landroid_view_LayoutInflater_;
		}

		/// <summary>
		/// Java calls this entry point. It looks up the managed peer of native__this without taking
		/// over the reference and wraps the inflater. It then runs the virtual CreateBinding, so a
		/// subclass override wins, and turns the returned binding into a local JNI reference for
		/// Java.
		/// </summary>
		static IntPtr n_CreateBinding_Landroid_view_LayoutInflater_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.UI.Stats.Football.Standings.StandingsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateBinding (inflater));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching, here for the initView callback.
		/// </summary>
		static Delegate? cb_initView;
#pragma warning disable 0169
		static Delegate GetInitViewHandler ()
		{
			if (cb_initView is null)
				cb_initView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitView);
			return cb_initView;
		}

		/// <summary>
		/// Java-side initView lands here and runs the C# InitView on the peer, so a managed
		/// override of InitView is what Java sees.
		/// </summary>
		static void n_InitView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.UI.Stats.Football.Standings.StandingsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// new hides the inherited class_ref, so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "field and/or property on a generated type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "field and/or property on a generated type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "field and/or property on a generated type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses can chain to it with a zero handle. Their own constructor
		/// then creates the Java object, and this one creates nothing.
		/// </summary>
		protected StandingsView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football.standings']/class[@name='StandingsView']/constructor[@name='StandingsView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe StandingsView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one is ever made for
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context is null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is the runtime type. For a managed subclass, the Java object is
				// therefore created from that subclass's registered Java class, which carries the
				// callbacks above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binding the handle before FinishCreateInstance runs the constructor lets any
				// callback made during construction reach this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football.standings']/class[@name='StandingsView']/method[@name='createBinding' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("createBinding", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", "GetCreateBinding_Landroid_view_LayoutInflater_Handler")]
		public override unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding CreateBinding (global::Android.Views.LayoutInflater? inflater)
		{
			// The virtual invoke compares this instance's type with StandingsView. An exact match
			// makes an ordinary virtual Java call. A managed subclass that calls base gets a
			// non-virtual call to this Java class's createBinding, so the call does not loop back
			// into its own override. The ! asserts that Java returned a binding.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater is null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createBinding.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football.standings']/class[@name='StandingsView']/method[@name='initView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initView", "()V", "GetInitViewHandler")]
		protected override unsafe void InitView ()
		{
			// Same dispatch rule as CreateBinding. With no arguments, null is passed as the
			// argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initView.()V", this, null);
		}

	}
}
