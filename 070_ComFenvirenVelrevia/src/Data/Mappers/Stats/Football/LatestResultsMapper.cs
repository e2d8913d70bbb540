/*
 * Exposes the Java LatestResultsMapper to managed code. Its constructor creates and attaches the
 * Java object. MapFrom passes a LatestGamesVelreVia to the Java mapFrom and wraps the
 * TeamLatestResults it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Mappers.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.football']/class[@name='LatestResultsMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/mappers/stats/football/LatestResultsMapper", DoNotGenerateAcw=true)]
	public sealed partial class LatestResultsMapper : global::Java.Lang.Object {

		/// <summary>
		/// Static table for the LatestResultsMapper Java class. The class is resolved once by this
		/// name, and its method IDs are cached for every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/mappers/stats/football/LatestResultsMapper", typeof (LatestResultsMapper));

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

		internal LatestResultsMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.football']/class[@name='LatestResultsMapper']/constructor[@name='LatestResultsMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LatestResultsMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the existing Java object is kept and construction
			// ends here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor. SetHandle then
				// gives this wrapper ownership of the local reference before FinishCreateInstance
				// is called with this.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.mappers.stats.football']/class[@name='LatestResultsMapper']/method[@name='mapFrom' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.data.models.stats.football.LatestGamesVelreVia']]"
		[Register ("mapFrom", "(Lcom/fenviren/velrevia/data/models/stats/football/LatestGamesVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults? MapFrom (global::Com.Fenviren.Velrevia.Data.Models.Stats.Football.LatestGamesVelreVia? results)
		{
			// This key must match the Java mapFrom exactly, from LatestGamesVelreVia to
			// TeamLatestResults, or the cached lookup fails.
			const string __id = "mapFrom.(Lcom/fenviren/velrevia/data/models/stats/football/LatestGamesVelreVia;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null results argument travels as a null Java reference.
				__args [0] = new JniArgumentValue (results);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// released once wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps results alive until Java is done with its handle.
				global::System.GC.KeepAlive (results);
			}
		}

	}
}
