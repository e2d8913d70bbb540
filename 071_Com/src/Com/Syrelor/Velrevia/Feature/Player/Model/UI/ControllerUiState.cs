/*
 * Exposes a Java player-controller UI state object to C# through JNI, so that C# callers can read
 * its fields and call its visibility methods while the values live in the Java object. Each member
 * looks up a Java method by a name-plus-signature key in the one shared _members table and invokes
 * it nonvirtually on the wrapped instance. Object results arrive as JNI local references, which
 * are wrapped as C# peers and released. Boolean results arrive as plain values. Copy passes
 * eighteen arguments to the Java copy method and wraps the ControllerUiState it returns. The void
 * methods return nothing, so any effect they have must be read back through the getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/ControllerUiState", DoNotGenerateAcw=true)]
	public sealed class ControllerUiState : global::Java.Lang.Object {
		/// <summary>
		/// Gives other types in the same assembly the JNI class handle for this Java class. It
		/// reads the same _members source as ThresholdClass, so both always yield one handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The class reference is resolved once when _members is built and then reused, so
				// this getter does no JNI class lookup on each call.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the single lookup table shared by every instance. It is keyed by the JNI class
		/// name, which must match the Register attribute on the class; if the two names differ,
		/// method lookups target a different Java class. Each method ID is resolved on first use of
		/// its __id key and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/ControllerUiState", typeof (ControllerUiState));

		/// <summary>
		/// These attributes hide the JNI plumbing from the debugger and from IntelliSense. They
		/// change nothing at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object uses this override to route its own calls through this
			// class's table instead of a generic one.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which C# type
		/// this wrapper stands for. The base class relies on them when it decides how to dispatch
		/// calls made through a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref. Changing one of them without the other would
			// make the base class and the in-assembly callers disagree about which Java class this
			// is.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the C# type passed to the XAPeerMembers constructor, which here
			// is ControllerUiState.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it is internal, so code outside the assembly cannot
		/// create an instance directly. Wrappers come from GetObject calls such as the one in Copy.
		/// The transfer argument states whether this wrapper takes over javaReference or copies it.
		/// Passing the wrong ownership frees a reference too early or leaks it.
		/// </summary>
		internal ControllerUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each property here is read-only and runs a fresh JNI call on every read; nothing is
		/// cached on the C# side. Reading the same property twice can cost two crossings into Java.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM BackButton {
			[Register ("getBackButton", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
			get {
				// The key is the Java method name, a dot, and the JNI signature. Here
				// "()L...IconButtonKMM;" means no parameters and an IconButtonKMM result. If the
				// key does not match the Java class exactly, method lookup fails at run time
				// instead of at build time.
				const string __id = "getBackButton.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
				// Nonvirtual invocation calls this exact Java class's implementation and skips any
				// Java subclass override. Null is passed as the argument pointer because the
				// signature takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, so the reference is
				// released here and does not build up in the JNI local table during long loops. A
				// Java null result gives a zero handle, and GetObject then returns null, so
				// callers must handle null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter is named getBackground, while the property drops the get prefix. The
		/// result is wrapped as a DrawableKMM peer in the same way as the button getters.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM Background {
			[Register ("getBackground", "()Lcom/syrelor/resources/entity/ui/DrawableKMM;", "")]
			get {
				// The signature's return type is in a different package path from the other
				// getters, and the key must spell that path exactly.
				const string __id = "getBackground.()Lcom/syrelor/resources/entity/ui/DrawableKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the error sub-state as its own wrapper type. Reading its fields needs further
		/// JNI calls through that type.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ErrorUiState ErrorUi {
			[Register ("getErrorUi", "()Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;", "")]
			get {
				const string __id = "getErrorUi.()Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ErrorUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filter and Period return their own button UI wrapper types, not IconButtonKMM. Each
		/// matches the type that Copy takes for the same slot.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.FilterButtonUi Filter {
			[Register ("getFilter", "()Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;", "")]
			get {
				const string __id = "getFilter.()Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.FilterButtonUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fullscreen is one of seven IconButtonKMM getters: BackButton, Fullscreen, Matchcast,
		/// Settings, Stats, Tutorial. They differ only in the Java method each one calls.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Fullscreen {
			[Register ("getFullscreen", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
			get {
				const string __id = "getFullscreen.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Boolean getters skip the wrapping step. The JNI boolean is returned as a C# bool, with
		/// no local reference to release and no null case.
		/// </summary>
		public unsafe bool HasChromeCast {
			[Register ("getHasChromeCast", "()Z", "")]
			get {
				// "()Z" is the JNI signature for a method that takes no arguments and returns a
				// boolean.
				const string __id = "getHasChromeCast.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The Java getter is named isLive, not getIsLive, so the Register name and the __id key
		/// both start with "is". Renaming the key to the get form would break the lookup.
		/// </summary>
		public unsafe bool IsLive {
			[Register ("isLive", "()Z", "")]
			get {
				const string __id = "isLive.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Follows the same "is" naming as IsLive. The key is isProgressVisible.()Z.
		/// </summary>
		public unsafe bool IsProgressVisible {
			[Register ("isProgressVisible", "()Z", "")]
			get {
				const string __id = "isProgressVisible.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Uses the same IconButtonKMM path and ownership handling as BackButton.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Matchcast {
			[Register ("getMatchcast", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
			get {
				const string __id = "getMatchcast.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MediaControllerMode comes from the domain models package, not the UI package. The
		/// signature path in the key reflects that.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode Mode {
			[Register ("getMode", "()Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;", "")]
			get {
				const string __id = "getMode.()Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the period button sub-state. A Java null becomes a C# null.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PeriodButtonUi Period {
			[Register ("getPeriod", "()Lcom/syrelor/velrevia/feature/player/model/ui/PeriodButtonUi;", "")]
			get {
				const string __id = "getPeriod.()Lcom/syrelor/velrevia/feature/player/model/ui/PeriodButtonUi;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PeriodButtonUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property shares its name with its return type. Inside this class, an unqualified
		/// PlayPauseUiState can mean the property, which is why the type is written fully
		/// qualified.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState PlayPauseUiState {
			[Register ("getPlayPauseUiState", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;", "")]
			get {
				const string __id = "getPlayPauseUiState.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name SeekbarState differs from its type name SeekbarUiState. The Java
		/// getter is getSeekbarState.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarUiState SeekbarState {
			[Register ("getSeekbarState", "()Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;", "")]
			get {
				const string __id = "getSeekbarState.()Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as the other IconButtonKMM getters. Each read produces a new wrapper lookup
		/// over the returned reference.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Settings {
			[Register ("getSettings", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
			get {
				const string __id = "getSettings.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getStats and wraps the result as an IconButtonKMM.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Stats {
			[Register ("getStats", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
			get {
				const string __id = "getStats.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name TimeWheelState differs from its type name TimeWheelUiState. The Java
		/// getter is getTimeWheelState.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelUiState TimeWheelState {
			[Register ("getTimeWheelState", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;", "")]
			get {
				const string __id = "getTimeWheelState.()Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Tutorial is the last of the property getters.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Tutorial {
			[Register ("getTutorial", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
			get {
				const string __id = "getTutorial.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='cancelForceVisibility' and count(parameter)=0]"
		[Register ("cancelForceVisibility", "()V", "")]
		public unsafe void CancelForceVisibility ()
		{
			// The signature "()V" means no arguments and no result, so the void invoke is used and
			// there is nothing to wrap or release.
			const string __id = "cancelForceVisibility.()V";
			// The call returns once the Java method has finished. Any change it makes to this
			// state shows up only when the getters are read again.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode Component1 ()
		{
			// component1 returns the same type as Copy's first parameter, mode. Its body is the
			// same call pattern as the Mode getter, only with a different Java method name.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Z", "")]
		public unsafe bool Component10 ()
		{
			// component10 returns a boolean, like Copy's tenth parameter, hasChromeCast. The
			// booleans sit at positions two, five and ten, the same positions Copy uses.
			const string __id = "component10.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Component11 ()
		{
			// component11 and component12 return IconButtonKMM, as do Copy's eleventh and twelfth
			// parameters. Both are wrapped with TransferLocalRef like the getters.
			const string __id = "component11.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Component12 ()
		{
			// Same call and ownership pattern as component11, under the Java method name
			// component12.
			const string __id = "component12.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.FilterButtonUi Component13 ()
		{
			// component13 through component17 return FilterButtonUi, PeriodButtonUi, ErrorUiState,
			// SeekbarUiState and TimeWheelUiState in turn, the same order as Copy's parameters
			// thirteen to seventeen.
			const string __id = "component13.()Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.FilterButtonUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Lcom/syrelor/velrevia/feature/player/model/ui/PeriodButtonUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PeriodButtonUi Component14 ()
		{
			const string __id = "component14.()Lcom/syrelor/velrevia/feature/player/model/ui/PeriodButtonUi;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PeriodButtonUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component15' and count(parameter)=0]"
		[Register ("component15", "()Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ErrorUiState Component15 ()
		{
			// The key's return type must stay the ErrorUiState path. A mismatch is caught only
			// when the lookup runs.
			const string __id = "component15.()Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ErrorUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component16' and count(parameter)=0]"
		[Register ("component16", "()Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarUiState Component16 ()
		{
			const string __id = "component16.()Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component17' and count(parameter)=0]"
		[Register ("component17", "()Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelUiState Component17 ()
		{
			// component17 is the highest component index. Copy's eighteenth parameter, a
			// Function1, has no component method here.
			const string __id = "component17.()Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			// component2 is read as a plain boolean, with no wrapping.
			const string __id = "component2.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/syrelor/resources/entity/ui/DrawableKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM Component3 ()
		{
			// component3 returns a DrawableKMM, the type of Copy's third parameter, background.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ui/DrawableKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState Component4 ()
		{
			// component4 returns a PlayPauseUiState, the type of Copy's fourth parameter.
			const string __id = "component4.()Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			// component5 returns a boolean, like Copy's fifth parameter, isProgressVisible.
			const string __id = "component5.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Component6 ()
		{
			// component6 through component9 each return an IconButtonKMM, as do Copy's parameters
			// six to nine.
			const string __id = "component6.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Component7 ()
		{
			const string __id = "component7.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Component8 ()
		{
			// Same pattern as component6, under the Java method name component8.
			const string __id = "component8.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Component9 ()
		{
			// component9 is the last IconButtonKMM of the run that begins at component6.
			const string __id = "component9.()Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='copy' and count(parameter)=18 and parameter[1][@type='com.syrelor.velrevia.domain.models.player.MediaControllerMode'] and parameter[2][@type='boolean'] and parameter[3][@type='com.syrelor.resources.entity.ui.DrawableKMM'] and parameter[4][@type='com.syrelor.velrevia.feature.player.model.ui.PlayPauseUiState'] and parameter[5][@type='boolean'] and parameter[6][@type='com.syrelor.velrevia.kmm.ui.IconButtonKMM'] and parameter[7][@type='com.syrelor.velrevia.kmm.ui.IconButtonKMM'] and parameter[8][@type='com.syrelor.velrevia.kmm.ui.IconButtonKMM'] and parameter[9][@type='com.syrelor.velrevia.kmm.ui.IconButtonKMM'] and parameter[10][@type='boolean'] and parameter[11][@type='com.syrelor.velrevia.kmm.ui.IconButtonKMM'] and parameter[12][@type='com.syrelor.velrevia.kmm.ui.IconButtonKMM'] and parameter[13][@type='com.syrelor.velrevia.feature.player.model.ui.FilterButtonUi'] and parameter[14][@type='com.syrelor.velrevia.feature.player.model.ui.PeriodButtonUi'] and parameter[15][@type='com.syrelor.velrevia.feature.player.model.ui.ErrorUiState'] and parameter[16][@type='com.syrelor.velrevia.feature.player.model.ui.SeekbarUiState'] and parameter[17][@type='com.syrelor.velrevia.feature.player.model.ui.TimeWheelUiState'] and parameter[18][@type='kotlin.jvm.functions.Function1']]"
		[Register ("copy", "(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;ZLcom/syrelor/resources/entity/ui/DrawableKMM;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;ZLcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;ZLcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;Lcom/syrelor/velrevia/feature/player/model/ui/PeriodButtonUi;Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ControllerUiState Copy (global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode mode, bool isLive, global::Com.Syrelor.Resources.Entity.UI.DrawableKMM background, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseUiState playPauseUiState, bool isProgressVisible, global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM settings, global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM tutorial, global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM stats, global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM matchcast, bool hasChromeCast, global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM fullscreen, global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM backButton, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.FilterButtonUi filter, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PeriodButtonUi period, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ErrorUiState errorUi, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarUiState seekbarState, global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelUiState timeWheelState, global::Kotlin.Jvm.Functions.IFunction1? _sendVisibilityEvent)
		{
			// The try/finally keeps every managed argument alive until the Java call has returned,
			// even if the call throws.
			try {
				// Eighteen slots, one per Java parameter in signature order. stackalloc places
				// them on the stack, so the pointer is valid only inside this method and needs the
				// unsafe context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				// A null C# argument is sent as IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed, with no new reference
				// created.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// Booleans go in by value. For the Java side, slots 1, 4 and 9 hold isLive,
				// isProgressVisible and hasChromeCast.
				__args [1] = new JniArgumentValue (isLive);
				__args [2] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
				__args [3] = new JniArgumentValue ((playPauseUiState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playPauseUiState).Handle);
				__args [4] = new JniArgumentValue (isProgressVisible);
				__args [5] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				__args [6] = new JniArgumentValue ((tutorial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tutorial).Handle);
				__args [7] = new JniArgumentValue ((stats == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				__args [8] = new JniArgumentValue ((matchcast == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matchcast).Handle);
				__args [9] = new JniArgumentValue (hasChromeCast);
				__args [10] = new JniArgumentValue ((fullscreen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fullscreen).Handle);
				__args [11] = new JniArgumentValue ((backButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backButton).Handle);
				__args [12] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [13] = new JniArgumentValue ((period == null) ? IntPtr.Zero : ((global::Java.Lang.Object) period).Handle);
				__args [14] = new JniArgumentValue ((errorUi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorUi).Handle);
				__args [15] = new JniArgumentValue ((seekbarState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekbarState).Handle);
				__args [16] = new JniArgumentValue ((timeWheelState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeWheelState).Handle);
				// Slot 17 takes the Function1 callback. It is the only parameter declared nullable
				// here, and a null becomes Java null like the others.
				__args [17] = new JniArgumentValue ((_sendVisibilityEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _sendVisibilityEvent).Handle);
				// The key repeats the full signature from the Register attribute. Adding, removing
				// or reordering a parameter means changing this key, the slot count and the slot
				// indices together.
				const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;ZLcom/syrelor/resources/entity/ui/DrawableKMM;Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseUiState;ZLcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;ZLcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;Lcom/syrelor/velrevia/feature/player/model/ui/PeriodButtonUi;Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelUiState;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/ControllerUiState;";
				// The same method ID lookup and nonvirtual dispatch as the getters, but with the
				// argument pointer filled in.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned ControllerUiState is wrapped with TransferLocalRef. If Java returns
				// null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ControllerUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without these calls, a wrapper used only for its handle could be collected, and
				// its Java reference released, while Java is still reading the argument. All
				// fifteen reference arguments are listed. The three booleans are not, because they
				// are copied values.
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (background);
				global::System.GC.KeepAlive (playPauseUiState);
				global::System.GC.KeepAlive (settings);
				global::System.GC.KeepAlive (tutorial);
				global::System.GC.KeepAlive (stats);
				global::System.GC.KeepAlive (matchcast);
				global::System.GC.KeepAlive (fullscreen);
				global::System.GC.KeepAlive (backButton);
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (period);
				global::System.GC.KeepAlive (errorUi);
				global::System.GC.KeepAlive (seekbarState);
				global::System.GC.KeepAlive (timeWheelState);
				global::System.GC.KeepAlive (_sendVisibilityEvent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='forceHideControls' and count(parameter)=0]"
		[Register ("forceHideControls", "()V", "")]
		public unsafe void ForceHideControls ()
		{
			// Same void call pattern as CancelForceVisibility, under the Java method name
			// forceHideControls.
			const string __id = "forceHideControls.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='forceShowControls' and count(parameter)=0]"
		[Register ("forceShowControls", "()V", "")]
		public unsafe void ForceShowControls ()
		{
			// Calls the Java forceShowControls method nonvirtually on this instance.
			const string __id = "forceShowControls.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='keepVisibility' and count(parameter)=0]"
		[Register ("keepVisibility", "()V", "")]
		public unsafe void KeepVisibility ()
		{
			// Calls the Java keepVisibility method. Like the other void calls, it has no arguments
			// to keep alive.
			const string __id = "keepVisibility.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='showControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showControls", "(Z)V", "")]
		public unsafe void ShowControls (bool show)
		{
			// The signature "(Z)V" takes one boolean and returns nothing.
			const string __id = "showControls.(Z)V";
			// One slot is enough for the single boolean. No GC.KeepAlive or try/finally is needed
			// because no managed object is passed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (show);
			// The boolean is passed by value in slot 0.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ControllerUiState']/method[@name='toggleSoftVisibility' and count(parameter)=0]"
		[Register ("toggleSoftVisibility", "()V", "")]
		public unsafe void ToggleSoftVisibility ()
		{
			// Calls the Java toggleSoftVisibility method. The toggled state can only be read back
			// through the getters.
			const string __id = "toggleSoftVisibility.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
