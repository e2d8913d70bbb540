/*
 * Wraps a Java-side settings UI state that holds a screen, a background colour and a parameterless
 * close callback, and exposes it to .NET through JNI. Every member routes through the shared
 * _members table: the constructor and Copy pack managed arguments into JNI argument slots, the
 * getters and component methods call the matching Java method nonvirtually, and object results
 * come back as managed wrappers that take ownership of the returned local reference. Close runs
 * the Java close method, which returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/settings/SettingsUiState", DoNotGenerateAcw=true)]
	public sealed class SettingsUiState : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared JNI lookup table for the Java class named in the Register attribute; method IDs
		/// are resolved by the signature strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/settings/SettingsUiState", typeof (SettingsUiState));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		internal SettingsUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']/constructor[@name='SettingsUiState' and count(parameter)=3 and parameter[1][@type='com.syrelor.velrevia.feature.settings.SettingUiScreen'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;Lcom/syrelor/resources/entity/ColorKMM;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe SettingsUiState (global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen? screen, global::Com.Syrelor.Resources.Entity.ColorKMM? background, global::Kotlin.Jvm.Functions.IFunction0? _close)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns early so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots on the stack, one for each Java constructor parameter in signature
				// order; a null managed argument is passed as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((screen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screen).Handle);
				__args [1] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
				__args [2] = new JniArgumentValue ((_close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _close).Handle);
				// StartCreateInstance receives the runtime type, so a managed subclass can be
				// created through a different path than this exact class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;Lcom/syrelor/resources/entity/ColorKMM;Lkotlin/jvm/functions/Function0;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance so the Java object is already
				// bound to this wrapper when construction completes; the wrapper then owns the
				// local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;Lcom/syrelor/resources/entity/ColorKMM;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Keeps each argument's wrapper reachable until the JNI calls finish, so a
				// collection cannot release a handle that was copied into __args.
				global::System.GC.KeepAlive (screen);
				global::System.GC.KeepAlive (background);
				global::System.GC.KeepAlive (_close);
			}
		}

		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Background {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']/method[@name='getBackground' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				// The id joins the Java method name and its JNI signature, and _members uses it to
				// find the method.
				const string __id = "getBackground.()Lcom/syrelor/resources/entity/ColorKMM;";
				try {
					// A nonvirtual call, so the Java getBackground defined on this class runs even
					// if a subclass overrides it; null means no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned reference and takes ownership of it; a null Java result
					// gives null here.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same call-and-wrap pattern as Background, reading the screen through getScreen.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen? Screen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']/method[@name='getScreen' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScreen", "()Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;", "")]
			get {
				const string __id = "getScreen.()Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// Calls the Java close method, which takes no arguments and returns nothing; what
			// closing does is decided by the Java side.
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen? Component1 ()
		{
			// Calls the Java component1 method, which has the same return type as getScreen, and
			// wraps its result the same way.
			const string __id = "component1.()Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component2 ()
		{
			// Calls the Java component2 method, which has the same return type as getBackground,
			// and wraps its result the same way.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ColorKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.settings']/class[@name='SettingsUiState']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.syrelor.velrevia.feature.settings.SettingUiScreen'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;Lcom/syrelor/resources/entity/ColorKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingsUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Settings.SettingsUiState? Copy (global::Com.Syrelor.Velrevia.Feature.Settings.SettingUiScreen? screen, global::Com.Syrelor.Resources.Entity.ColorKMM? background, global::Kotlin.Jvm.Functions.IFunction0? _close)
		{
			// Returns whatever SettingsUiState the Java copy method builds from the three
			// arguments, without changing this instance.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments are packed exactly as in the constructor, and a null argument reaches
				// Java as a null reference.
				__args [0] = new JniArgumentValue ((screen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screen).Handle);
				__args [1] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
				__args [2] = new JniArgumentValue ((_close == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _close).Handle);
				// The returned Java object is wrapped with ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/syrelor/velrevia/feature/settings/SettingUiScreen;Lcom/syrelor/resources/entity/ColorKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/settings/SettingsUiState;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Settings.SettingsUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the constructor, these calls keep the argument wrappers alive until the
				// JNI call has returned.
				global::System.GC.KeepAlive (screen);
				global::System.GC.KeepAlive (background);
				global::System.GC.KeepAlive (_close);
			}
		}

	}
}
