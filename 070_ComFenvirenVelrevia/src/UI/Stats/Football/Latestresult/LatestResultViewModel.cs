/*
 * Exposes a Java view model for a football latest-results screen to managed code, built on
 * BaseStateViewModel. It carries a settable repository, a MutableLiveData exposed as Teams, and
 * SelectTeam, which hands a TeamInfoUI to the Java side. All of these go through nonvirtual calls
 * on the shared _members table. The parameterless constructor passes no repository.
 * LatestResultViewModel_MembersInjector in this document offers an injectRepository call that
 * takes this view model and a repository.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.Lifecycle;
using Com.Fenviren.Velrevia.Domain.Repository.Stats;
using Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel;
using Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities;
using Java.Lang;

#pragma warning disable 1591

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult
{
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel", DoNotGenerateAcw=true)]
	public sealed partial class LatestResultViewModel : global::Com.Fenviren.Velrevia.UI.Stats.Common.Viewmodel.BaseStateViewModel {
		/// <summary>
		/// Peer table bound to the Java view model class; it resolves every id string used in this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel", typeof (LatestResultViewModel));

		/// <summary>
		/// Hides the base class_ref so that this type reports its own Java class and not
		/// BaseStateViewModel's.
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
		/// Used when the runtime wraps a view model that already exists on the Java side; no Java
		/// constructor runs.
		/// </summary>
		internal LatestResultViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel']/constructor[@name='LatestResultViewModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LatestResultViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The signature "()V" takes no arguments, so a null argument array is passed to
				// both creation steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel']/method[@name='getRepository' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepository Repository {
			// The JNI return type names the Java repository class, but in C# the result surfaces
			// through the IVelreViaFootballStatsRepository interface.
			[global::Android.Runtime.Register ("getRepository", "()Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;", "")]
			get {
				const string __id = "getRepository.()Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject gives a managed wrapper for the returned reference, typed as the
					// interface, and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepository> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRepository", "(Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", "")]
			set {
				const string __id = "setRepository.(Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a null Java reference to setRepository; otherwise the
					// handle of the value's wrapper is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned wrapper reachable until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel']/method[@name='getTeams' and count(parameter)=0]"
		public unsafe global::AndroidX.Lifecycle.MutableLiveData Teams {
			[global::Android.Runtime.Register ("getTeams", "()Landroidx/lifecycle/MutableLiveData;", "")]
			get {
				const string __id = "getTeams.()Landroidx/lifecycle/MutableLiveData;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// MutableLiveData comes back without an element type, so values read from it
					// arrive as Java.Lang.Object and the caller must cast them.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel']/method[@name='selectTeam' and count(parameter)=1 and parameter[1][@name='team' and @type='com.fenviren.velrevia.ui.stats.football.latestresult.entities.TeamInfoUI']]"
		[global::Android.Runtime.Register ("selectTeam", "(Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;)V", "")]
		public unsafe void SelectTeam (global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.TeamInfoUI team)
		{
			const string __id = "selectTeam.(Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/TeamInfoUI;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null team is passed to Java as a null reference; no check is made on the
				// managed side.
				__args [0] = new JniArgumentValue (team == null ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the team wrapper alive for the duration of the JNI call.
				global::System.GC.KeepAlive (team);
			}
		}

	}
}
