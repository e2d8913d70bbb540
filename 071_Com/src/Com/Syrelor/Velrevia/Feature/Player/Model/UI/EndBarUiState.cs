/*
 * Wraps a Java object that carries a boolean flag, a ColorKMM and a Label, so C# code can read
 * those values and ask Java for a changed instance. Every member goes through the one static
 * _members table, which finds each Java method by its name and JNI signature and calls it
 * non-virtually on the wrapped instance. Object results come back as local JNI references that
 * GetObject wraps and takes over, while the flag comes back as a plain bool. C# code gets
 * instances only from Java, through the internal handle constructor; Copy is the way to obtain a
 * modified one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/EndBarUiState", DoNotGenerateAcw=true)]
	public sealed class EndBarUiState : global::Java.Lang.Object {
		/// <summary>
		/// Reads the static _members table, so the Java class handle is available before any
		/// instance exists.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing back the shared _members makes the Java.Lang.Object base resolve methods
			// against this class's table rather than its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base object machinery this exact Java
			// class and managed type, both taken from _members so they stay in step with the class
			// name registered there.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether this wrapper
		/// now owns that reference and must release it.
		/// </summary>
		internal EndBarUiState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by all instances; the JNI class name here must match the Register attribute on
		/// the class, because every method lookup is made against the class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/EndBarUiState", typeof (EndBarUiState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']/method[@name='getColor' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Color {
			[global::Android.Runtime.Register ("getColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot, and it
				// must agree with the Register attribute above, since _members resolves the method
				// by this key.
				const string __id = "getColor.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef passes the returned local reference to the new wrapper, so no
				// separate release step follows.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']/method[@name='getHasLiveBadge' and count(parameter)=0]"
		public unsafe bool HasLiveBadge {
			[global::Android.Runtime.Register ("getHasLiveBadge", "()Z", "")]
			get {
				// "()Z" means no arguments and a JNI boolean result, which arrives as a C# bool
				// with no reference to manage.
				const string __id = "getHasLiveBadge.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']/method[@name='getText' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Text {
			[global::Android.Runtime.Register ("getText", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getText.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// Calls Java's component1 rather than the getter; its boolean type matches the first
			// parameter of Copy, as component2 and component3 match the second and third.
			const string __id = "component1.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component3 ()
		{
			const string __id = "component3.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='EndBarUiState']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[3][@type='com.syrelor.resources.entity.ui.Label']]"
		[global::Android.Runtime.Register ("copy", "(ZLcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;", "")]
		public unsafe EndBarUiState Copy (bool hasLiveBadge, global::Com.Syrelor.Resources.Entity.ColorKMM color, global::Com.Syrelor.Resources.Entity.UI.Label text)
		{
			// Z is the boolean parameter, followed by two L...; object parameters, and the result
			// is an EndBarUiState; the argument slots below must follow this order.
			const string __id = "copy.(ZLcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/player/model/ui/EndBarUiState;";
			try {
				// Three argument slots on the stack, which the unsafe method context allows; they
				// last only until the method returns.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (hasLiveBadge);
				// A null color is sent as IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's raw handle is passed.
				__args [1] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				__args [2] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<EndBarUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive in finally keeps the argument wrappers reachable until the Java call
				// has finished, so the raw handles passed above stay valid even if the call
				// throws.
				global::System.GC.KeepAlive (color);
				global::System.GC.KeepAlive (text);
			}
		}

	}
}
