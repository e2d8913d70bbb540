/*
 * Exposes to C# a Java members injector that sets a base scene mapper on a view model. Instances
 * come from the constructor or the static Create, both given a Provider. InjectMembers then hands
 * a view model to the Java object's injectMembers, while the static InjectBaseSceneMapper sets a
 * given mapper on a given view model without an injector. Each call marshals its arguments into a
 * JNI argument array, dispatches through _members, and keeps its managed arguments alive until
 * Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Handball.Gamestats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsViewModel_MembersInjector']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/stats/handball/gamestats/HandballGameStatsViewModel_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class HandballGameStatsViewModel_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {
		/// <summary>
		/// Per-class lookup table. The JNI name must match the Java class, or every member lookup
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/stats/handball/gamestats/HandballGameStatsViewModel_MembersInjector", typeof (HandballGameStatsViewModel_MembersInjector));

		/// <summary>
		/// Raw JNI class handle taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides hand the Java.Lang.Object base this class's peer table, Java class and
		/// managed type.
		/// </summary>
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
		/// Used when an existing Java reference has to appear in C#. It wraps the reference and
		/// creates nothing.
		/// </summary>
		internal HandballGameStatsViewModel_MembersInjector (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsViewModel_MembersInjector']/constructor[@name='HandballGameStatsViewModel_MembersInjector' and count(parameter)=1 and parameter[1][@type='javax.inject.Provider<com.syrelor.velrevia.ui.stats.common.scenemap.UIBaseSceneMapper>']]"
		[global::Android.Runtime.Register (".ctor", "(Ljavax/inject/Provider;)V", "")]
		public unsafe HandballGameStatsViewModel_MembersInjector (global::JavaX.Inject.IProvider? baseSceneMapperProvider)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A zero handle is expected after chaining the base with IntPtr.Zero. Any other value
			// means a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot, for the single Provider in the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null provider must be a Java.Lang.Object, or the cast throws. A null
				// provider becomes a Java null.
				__args [0] = new JniArgumentValue ((baseSceneMapperProvider is null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseSceneMapperProvider).Handle);
				// The Java object is allocated first, bound to this wrapper, and only then
				// constructed, so the managed peer exists before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/inject/Provider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/inject/Provider;)V", this, __args);
			} finally {
				// Holds the provider wrapper until the JNI call is done, so its handle stays valid
				// throughout.
				global::System.GC.KeepAlive (baseSceneMapperProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsViewModel_MembersInjector']/method[@name='create' and count(parameter)=1 and parameter[1][@type='javax.inject.Provider<com.syrelor.velrevia.ui.stats.common.scenemap.UIBaseSceneMapper>']]"
		[global::Android.Runtime.Register ("create", "(Ljavax/inject/Provider;)Ldagger/MembersInjector;", "")]
		public static unsafe global::Dagger.IMembersInjector? Create (global::JavaX.Inject.IProvider? baseSceneMapperProvider)
		{
			// Calls the Java static create and wraps the result as IMembersInjector. A null Java
			// result yields null, which the nullable return type allows.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseSceneMapperProvider is null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseSceneMapperProvider).Handle);
				// Static dispatch, so no instance is needed. The key joins the method name and the
				// JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljavax/inject/Provider;)Ldagger/MembersInjector;", __args);
				// TransferLocalRef lets the new wrapper own the local reference it received.
				return global::Java.Lang.Object.GetObject<global::Dagger.IMembersInjector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (baseSceneMapperProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsViewModel_MembersInjector']/method[@name='injectBaseSceneMapper' and count(parameter)=2 and parameter[1][@type='androidx.lifecycle.ViewModel'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("injectBaseSceneMapper", "(Landroidx/lifecycle/ViewModel;Ljava/lang/Object;)V", "")]
		public static unsafe void InjectBaseSceneMapper (global::AndroidX.Lifecycle.ViewModel? instance, global::Java.Lang.Object? baseSceneMapper)
		{
			// Sets the mapper on the given view model through Java, without an injector instance.
			// Null for either argument is passed to Java as null.
			try {
				// Two slots in signature order: the view model, then the mapper typed as
				// java.lang.Object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((instance is null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [1] = new JniArgumentValue ((baseSceneMapper is null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseSceneMapper).Handle);
				_members.StaticMethods.InvokeVoidMethod ("injectBaseSceneMapper.(Landroidx/lifecycle/ViewModel;Ljava/lang/Object;)V", __args);
			} finally {
				// Both wrappers stay alive until the static call returns.
				global::System.GC.KeepAlive (instance);
				global::System.GC.KeepAlive (baseSceneMapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.gamestats']/class[@name='HandballGameStatsViewModel_MembersInjector']/method[@name='injectMembers' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.ViewModel']]"
		[global::Android.Runtime.Register ("injectMembers", "(Landroidx/lifecycle/ViewModel;)V", "")]
		public unsafe void InjectMembers (global::Java.Lang.Object? instance)
		{
			// Forwards to the Java injector's injectMembers with a virtual call. The JNI signature
			// expects a ViewModel, so instance should be one even though the parameter accepts any
			// Java object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting to Java.Lang.Object is a no-op here, since the parameter already has
				// that type. A null instance is passed as Java null.
				__args [0] = new JniArgumentValue ((instance is null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("injectMembers.(Landroidx/lifecycle/ViewModel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (instance);
			}
		}

	}
}
