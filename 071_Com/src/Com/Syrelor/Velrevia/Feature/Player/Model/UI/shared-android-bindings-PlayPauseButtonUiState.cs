/*
 * Wraps a Kotlin PlayPauseButtonUiState object so C# code on Android can read its icon, fire its
 * click action and ask Java for altered copies. Every member goes through the static _members
 * table, which binds the Java class name to this managed type and looks up each Java method by a
 * name-plus-signature key. Java results come back as local references and are wrapped by
 * GetObject, which takes them over. Object arguments are sent as raw handles, with null sent as a
 * Java null, and are kept alive until the call has returned. Instances only come from wrapping an
 * existing Java object, through the internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Functions;
using System;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseButtonUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState", DoNotGenerateAcw=true)]
	public sealed class PlayPauseButtonUiState : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle held by _members, so other bindings that need this class can
		/// reach it without a second lookup.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base, which uses it for all
		/// member lookups on this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members and name the Java class and the
		/// managed type this binding is tied to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Automatically generated. Not part of the public API.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over the given handle or must make its own reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "JavaInterop1")]
		internal PlayPauseButtonUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseButtonUiState']/method[@name='getIcon' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Icon {
			// The getter is registered under the JNI name and signature so the runtime can match
			// it to the Java getIcon method.
			[Register ("getIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
				// TransferLocalRef lets GetObject take over the local reference returned by JNI so
				// it is not leaked; the ! only silences nullable warnings and performs no check,
				// so a Java null still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseButtonUiState']/method[@name='click' and count(parameter)=0]"
		[Register ("click", "()V", "")]
		public unsafe void Click ()
		{
			const string __id = "click.()V";
			// Nonvirtual call: the Java click method defined on this class runs directly, and null
			// means no arguments are passed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseButtonUiState']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/resources/entity/ImageKMM;";
			// Calls Java component1, the first positional accessor of the Kotlin object; its type
			// matches Icon, but this call goes to a separate Java method.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='PlayPauseButtonUiState']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[2][@type='java.lang.Enum'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[Register ("copy", "(Lcom/syrelor/resources/entity/ImageKMM;Ljava/lang/Enum;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState Copy (global::Com.Syrelor.Resources.Entity.ImageKMM icon, global::Java.Lang.Enum _source, global::Kotlin.Jvm.Functions.IFunction1 _click)
		{
			// The key must match the Register signature exactly, or the method lookup in _members
			// fails at run time.
			const string __id = "copy.(Lcom/syrelor/resources/entity/ImageKMM;Ljava/lang/Enum;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState;";
			try {
				// The three slots follow the parameter order of the JNI signature; stackalloc
				// keeps them on the stack for the duration of this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue ((_source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _source).Handle);
				__args [2] = new JniArgumentValue ((_click == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _click).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned object is wrapped as a separate peer; the current instance is not
				// touched by this code.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.PlayPauseButtonUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if the Java call throws, and keeps each managed wrapper reachable
				// until the call is over so its handle cannot be released while Java is still
				// using it.
				GC.KeepAlive (icon);
				GC.KeepAlive (_source);
				GC.KeepAlive (_click);
			}
		}
		/// <summary>
		/// Built once per type and shared by all instances; it caches the method IDs found through
		/// the __id keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/PlayPauseButtonUiState", typeof (PlayPauseButtonUiState));
	}
}
