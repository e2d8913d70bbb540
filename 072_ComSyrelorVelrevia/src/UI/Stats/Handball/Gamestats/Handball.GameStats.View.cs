/*
 * Exposes a sealed Java view class to C#. The constructor creates the Java object from a Context,
 * and CreateBinding and InitView forward to the Java methods of the same names. The connectors in
 * the Register attributes are empty, so no native callbacks are registered for these methods.
 * Calls into them therefore pass only from C# to Java through _members, never back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Handball.Gamestats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsView']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/stats/handball/gamestats/HandballGameStatsView", DoNotGenerateAcw=true)]
	public sealed class HandballGameStatsView : global::Com.Syrelor.Velrevia.UI.Stats.Common.BindingFrameLayout {
		/// <summary>
		/// Lookup table bound to this Java class rather than to the BindingFrameLayout parent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/stats/handball/gamestats/HandballGameStatsView", typeof (HandballGameStatsView));

		/// <summary>
		/// Hides the inherited class_ref, so callers get this Java class instead of the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java object for the runtime, and no Java constructor runs.
		/// </summary>
		internal HandballGameStatsView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the Context constructor. The base is chained with a
		/// zero handle, so the parent class creates nothing itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HandballGameStatsView (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to the Java constructor as a Java null.
				__args [0] = new JniArgumentValue ((context is null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The class is sealed, so GetType() is always this class, and the Java object is
				// created exactly as HandballGameStatsView.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference before the constructor
				// finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The context wrapper stays reachable until construction has finished on the Java
				// side.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsView']/method[@name='createBinding' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("createBinding", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", "")]
		public override unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding CreateBinding (global::Android.Views.LayoutInflater? inflater)
		{
			// Passes the inflater to Java and wraps the returned recycler binding. The abstract
			// invoke always dispatches virtually on the Java object, and the ! asserts a non-null
			// result.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater is null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createBinding.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsView']/method[@name='initView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initView", "()V", "")]
		protected override unsafe void InitView ()
		{
			// Virtual call to the Java initView with no arguments, so the argument array is null.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("initView.()V", this, null);
		}

	}
}
