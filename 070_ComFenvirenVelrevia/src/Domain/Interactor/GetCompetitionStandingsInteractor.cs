/*
 * Wraps a Java object that is built around a statistics repository; only its constructor is
 * exposed here. The constructor passes the repository's Java handle to the Java constructor and
 * keeps the managed repository reachable until that call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Interactor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.interactor']/class[@name='GetCompetitionStandingsInteractor']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/interactor/GetCompetitionStandingsInteractor", DoNotGenerateAcw=true)]
	public sealed class GetCompetitionStandingsInteractor : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/interactor/GetCompetitionStandingsInteractor", typeof (GetCompetitionStandingsInteractor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal GetCompetitionStandingsInteractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.interactor']/class[@name='GetCompetitionStandingsInteractor']/constructor[@name='GetCompetitionStandingsInteractor' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.repository.stats.VelreViaFootballStatsRepository']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", "")]
		public unsafe GetCompetitionStandingsInteractor (global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepository repository) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer is being bound to a Java object that already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast means the repository implementation must derive from Java.Lang.Object,
				// or an InvalidCastException is thrown. A null repository becomes a Java null.
				__args [0] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) repository).Handle);
				// The descriptor names the Java repository type and must match the Java
				// constructor exactly for the lookup to succeed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", GetType (), __args);
				// Takes over the new Java object's local reference before FinishCreateInstance
				// receives this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", this, __args);
			} finally {
				// Keeps the repository reachable until the Java constructor has finished using its
				// handle.
				global::System.GC.KeepAlive (repository);
			}
		}

	}
}
