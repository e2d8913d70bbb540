/*
 * Wraps the Java fragment for the football latest-results page, a subclass of
 * BaseStatsPageFragment. It overrides three base members, CreateViewModel, ContentLayoutResId and
 * TrackPage. Each one forwards to the Java method of the same name with a virtual JNI call, so the
 * Java implementation decides the result. CreateViewModel's Java signature returns
 * LatestResultViewModel, while the C# override is declared with BaseStateViewModel to match the
 * base member.
 */
using System;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultsFragment']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/football/latestresult/LatestResultsFragment", DoNotGenerateAcw=true)]
	public sealed partial class LatestResultsFragment : global::Com.Fenviren.Velrevia.UI.Stats.Common.BaseStatsPageFragment {
		public void InjectMembers (global::Java.Lang.Object p0)
		{
			InjectMembers((global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.LatestResultViewModel)p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultsFragment']/method[@name='createViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createViewModel", "()Lcom/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel;", "")]
		protected override unsafe global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel CreateViewModel ()
		{
			const string __id = "createViewModel.()Lcom/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel;";
			try {
				// Virtual call form: the createViewModel that runs is the one for the object's
				// actual Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The reference is wrapped as LatestResultViewModel, the Java return type, and
				// then returned through its BaseStateViewModel base type.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.LatestResultViewModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Hides the base class_ref so that this type reports the Java fragment class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when the runtime wraps a fragment that was created on the Java side.
		/// </summary>
		internal LatestResultsFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultsFragment']/constructor[@name='LatestResultsFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LatestResultsFragment () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Parameterless Java constructor; the handle is taken over before creation
				// finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultsFragment']/method[@name='getContentLayoutResId' and count(parameter)=0]"
		public override unsafe int ContentLayoutResId {
			[global::Android.Runtime.Register ("getContentLayoutResId", "()I", "")]
			get {
				const string __id = "getContentLayoutResId.()I";
				try {
					// The int comes back by value, so there is no local reference to free and it
					// is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultsFragment']/method[@name='trackPage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("trackPage", "()V", "")]
		public override unsafe void TrackPage ()
		{
			const string __id = "trackPage.()V";
			try {
			// No arguments and no result; the call goes through the virtual form like the other
			// overrides here.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Declared last, but it is initialised before first use, so the overrides above can rely
		/// on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/latestresult/LatestResultsFragment", typeof (LatestResultsFragment));
	}
}
