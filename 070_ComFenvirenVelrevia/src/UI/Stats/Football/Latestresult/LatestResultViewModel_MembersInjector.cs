/*
 * Wraps the Dagger members injector for LatestResultViewModel, so managed code can create one from
 * a javax.inject Provider and run it on a view model. There are two routes. One builds an
 * instance, with the constructor or the static Create factory, and calls InjectMembers. The other
 * calls the static InjectRepository directly with a view model and a repository. The object-typed
 * InjectMembers satisfies the IMembersInjector interface and forwards to the typed overload.
 */
using System;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel_MembersInjector']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel_MembersInjector", DoNotGenerateAcw=true)]
	public sealed partial class LatestResultViewModel_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {
		/// <summary>
		/// Interface entry point. The cast means passing any other wrapper type throws
		/// InvalidCastException before any JNI call, while null passes the cast and reaches Java as
		/// a null reference.
		/// </summary>
		public void InjectMembers (global::Java.Lang.Object p0)
		{
			InjectMembers((LatestResultViewModel)p0);
		}

		/// <summary>
		/// Hides the base class_ref so that this type reports the Java injector class.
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
		/// Used when the runtime wraps an injector created on the Java side, for example the result
		/// of Create.
		/// </summary>
		internal LatestResultViewModel_MembersInjector (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel_MembersInjector']/constructor[@name='LatestResultViewModel_MembersInjector' and count(parameter)=1 and parameter[1][@name='repositoryProvider' and @type='javax.inject.Provider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljavax/inject/Provider;)V", "")]
		public unsafe LatestResultViewModel_MembersInjector (global::JavaX.Inject.IProvider repositoryProvider) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The provider itself is passed as its Java handle; no repository is taken from it
				// here.
				__args [0] = new JniArgumentValue (repositoryProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) repositoryProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/inject/Provider;)V", GetType (), __args);
				// The wrapper takes over the new reference before FinishCreateInstance runs, which
				// uses the same signature and arguments.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/inject/Provider;)V", this, __args);
			} finally {
				// Keeps the provider wrapper reachable until both creation steps have used its
				// handle.
				global::System.GC.KeepAlive (repositoryProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel_MembersInjector']/method[@name='create' and count(parameter)=1 and parameter[1][@name='repositoryProvider' and @type='javax.inject.Provider']]"
		[global::Android.Runtime.Register ("create", "(Ljavax/inject/Provider;)Ldagger/MembersInjector;", "")]
		public static unsafe global::Dagger.IMembersInjector Create (global::JavaX.Inject.IProvider repositoryProvider)
		{
			try {
				 			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (repositoryProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) repositoryProvider).Handle);
				// Static call on the Java class, so no instance is needed. The result is typed as
				// the Dagger interface, not as this class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljavax/inject/Provider;)Ldagger/MembersInjector;", __args);
				// The returned reference is wrapped as IMembersInjector and its local reference is
				// taken over.
				return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (repositoryProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel_MembersInjector']/method[@name='injectMembers' and count(parameter)=1 and parameter[1][@name='instance' and @type='com.fenviren.velrevia.ui.stats.football.latestresult.LatestResultViewModel']]"
		[global::Android.Runtime.Register ("injectMembers", "(Lcom/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel;)V", "")]
		public unsafe void InjectMembers (global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.LatestResultViewModel instance)
		{
			try {
				 			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instance == null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// Uses the abstract (virtual) call form, unlike the nonvirtual calls elsewhere, so
				// the injectMembers that runs is the one for the object's actual Java class.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("injectMembers.(Lcom/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel;)V", this, __args);
			} finally {
				// Keeps the view model wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (instance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult']/class[@name='LatestResultViewModel_MembersInjector']/method[@name='injectRepository' and count(parameter)=2 and parameter[1][@name='instance' and @type='com.fenviren.velrevia.ui.stats.football.latestresult.LatestResultViewModel'] and parameter[2][@name='repository' and @type='com.fenviren.velrevia.domain.repository.stats.VelreViaFootballStatsRepository']]"
		[global::Android.Runtime.Register ("injectRepository", "(Lcom/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel;Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", "")]
		public static unsafe void InjectRepository (global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.LatestResultViewModel instance, global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepository repository)
		{
			try {
				 			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows the Java signature: the view model first, then the
				// repository. Either one may be null and is sent as a null Java reference.
				__args [0] = new JniArgumentValue (instance == null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue (repository == null ? IntPtr.Zero : ((global::Java.Lang.Object) repository).Handle);
				// Static void call on the Java class; the injector instance plays no part in it.
				_members.StaticMethods.InvokeVoidMethod ("injectRepository.(Lcom/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel;Lcom/fenviren/velrevia/domain/repository/stats/VelreViaFootballStatsRepository;)V", __args);
			} finally {
				// Both wrappers are kept reachable until the static call has returned.
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (repository);
			}
		}

		/// <summary>
		/// Declared last, yet it is initialised before the field is first read, so the members
		/// above that use it are unaffected by its position.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/latestresult/LatestResultViewModel_MembersInjector", typeof (LatestResultViewModel_MembersInjector));
	}
}
