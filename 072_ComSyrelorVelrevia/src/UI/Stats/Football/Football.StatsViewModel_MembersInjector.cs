/*
 * Exposes a Java members-injector class to C#. Each member packs its arguments into a JNI argument
 * array, calls the Java constructor or method of the same registered name through the shared
 * _members table, and wraps any returned Java reference as a managed object. A caller gets an
 * injector either from the constructor or from Create, both of which take a provider of the scene
 * mapper, and then passes a view model to InjectMembers. InjectSceneMapper sets a mapper on a
 * given view model directly, with no injector instance. The Java side does the injecting; this
 * class only marshals arguments and results across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football']/class[@name='FootballStatsViewModel_MembersInjector']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/stats/football/FootballStatsViewModel_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class FootballStatsViewModel_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {
		/// <summary>
		/// _members is the lookup table for this class, keyed by the JNI class name and this
		/// managed type. Every property and call below resolves the Java class and method IDs
		/// through it, so the name string must match the Java class exactly or each lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/stats/football/FootballStatsViewModel_MembersInjector", typeof (FootballStatsViewModel_MembersInjector));

		/// <summary>
		/// Raw JNI handle of the Java class, for code that needs the class reference itself rather
		/// than an instance.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// Java.Lang.Object base. Both read from _members, so they always agree with the registered
		/// name.
		/// </summary>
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
		/// Wraps a Java object that already exists, and no Java constructor runs. transfer tells
		/// the wrapper whether it takes over the given reference.
		/// </summary>
		internal FootballStatsViewModel_MembersInjector (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football']/class[@name='FootballStatsViewModel_MembersInjector']/constructor[@name='FootballStatsViewModel_MembersInjector' and count(parameter)=1 and parameter[1][@type='javax.inject.Provider<com.syrelor.velrevia.ui.stats.common.scenemap.UIFootballSceneMapper>']]"
		[global::Android.Runtime.Register (".ctor", "(Ljavax/inject/Provider;)V", "")]
		public unsafe FootballStatsViewModel_MembersInjector (global::JavaX.Inject.IProvider? sceneMapperProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is chained with IntPtr.Zero, so it creates no Java object. A non-zero
			// handle therefore means a peer is already attached, and returning here keeps one Java
			// object per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot, matching the single Provider parameter in (Ljavax/inject/Provider;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed as a Java null. A non-null provider must derive from
				// Java.Lang.Object, because the cast throws InvalidCastException for a purely
				// managed implementation of the interface.
				__args [0] = new JniArgumentValue ((sceneMapperProvider is null) ? IntPtr.Zero : ((global::Java.Lang.Object) sceneMapperProvider).Handle);
				// Creation is split into start, handle binding and finish. Setting the handle
				// between the start and the finish lets any callback made while the Java
				// constructor runs find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/inject/Provider;)V", GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/inject/Provider;)V", this, __args);
			} finally {
				// Keeps the provider's managed wrapper reachable until the JNI call returns, so
				// its handle cannot be released while Java still holds the raw pointer.
				global::System.GC.KeepAlive (sceneMapperProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football']/class[@name='FootballStatsViewModel_MembersInjector']/method[@name='create' and count(parameter)=1 and parameter[1][@type='javax.inject.Provider<com.syrelor.velrevia.ui.stats.common.scenemap.UIFootballSceneMapper>']]"
		[global::Android.Runtime.Register ("create", "(Ljavax/inject/Provider;)Ldagger/MembersInjector;", "")]
		public static unsafe global::Dagger.IMembersInjector? Create (global::JavaX.Inject.IProvider? sceneMapperProvider)
		{
			// Calls the Java static factory with the provider and wraps the injector it returns.
			// The return type allows null, and a null Java result comes back as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sceneMapperProvider is null) ? IntPtr.Zero : ((global::Java.Lang.Object) sceneMapperProvider).Handle);
				// The method key is the Java name followed by its JNI signature: here one Provider
				// argument and a dagger MembersInjector result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljavax/inject/Provider;)Ldagger/MembersInjector;", __args);
				return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (sceneMapperProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football']/class[@name='FootballStatsViewModel_MembersInjector']/method[@name='injectMembers' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.ViewModel']]"
		[global::Android.Runtime.Register ("injectMembers", "(Landroidx/lifecycle/ViewModel;)V", "")]
		public unsafe void InjectMembers (global::Java.Lang.Object? instance)
		{
			// Forwards the object to the Java injector's own injectMembers through a virtual call,
			// so the Java class's implementation decides what is set. The signature declares a
			// ViewModel, so instance should be a Java ViewModel even though the parameter type
			// accepts any Java object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((instance is null) ? IntPtr.Zero : instance.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("injectMembers.(Landroidx/lifecycle/ViewModel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (instance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.football']/class[@name='FootballStatsViewModel_MembersInjector']/method[@name='injectSceneMapper' and count(parameter)=2 and parameter[1][@type='androidx.lifecycle.ViewModel'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("injectSceneMapper", "(Landroidx/lifecycle/ViewModel;Ljava/lang/Object;)V", "")]
		public static unsafe void InjectSceneMapper (global::AndroidX.Lifecycle.ViewModel? instance, global::Java.Lang.Object? sceneMapper)
		{
			// Static call that needs no injector instance. Either argument may be null and is then
			// passed as a Java null.
			try {
				// Two slots, in signature order: the view model first, the mapper second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((instance is null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue ((sceneMapper is null) ? IntPtr.Zero : ((global::Java.Lang.Object) sceneMapper).Handle);
				// Both wrappers are kept alive in the finally block until this call has returned.
				_members.StaticMethods.InvokeVoidMethod ("injectSceneMapper.(Landroidx/lifecycle/ViewModel;Ljava/lang/Object;)V", __args);
			} finally {
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (sceneMapper);
			}
		}

	}
}
