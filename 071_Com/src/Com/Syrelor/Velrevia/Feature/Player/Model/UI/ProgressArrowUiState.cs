/*
 * Wraps a Java object that holds two ColorKMM values and one ImageKMM, giving managed code read
 * access and a way to copy it with replaced values. Reads go through the properties or the
 * ComponentN methods, each of which calls its Java method by a name-and-signature key through the
 * static _members table and wraps the local reference that comes back. Copy sends arrowColor,
 * backgroundColor and icon handles in that order and wraps the ProgressArrowUiState that Java
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState", DoNotGenerateAcw=true)]
	public sealed class ProgressArrowUiState : global::Java.Lang.Object {
		/// <summary>
		/// Returns the Java class handle held by _members; ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the one static table means all instances share its cached method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the binding layer the Java class handle that matches this wrapper type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the managed type that matches the Java class, as recorded when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The Java class is resolved by its JNI name once for the type, and the three properties,
		/// three ComponentN methods and Copy all depend on it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState", typeof (ProgressArrowUiState));

		/// <summary>
		/// Used when a raw Java reference has to be wrapped; transfer says whether this wrapper now
		/// owns that reference.
		/// </summary>
		internal ProgressArrowUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']/method[@name='getArrowColor' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM ArrowColor {
			[global::Android.Runtime.Register ("getArrowColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				// The signature part of the key must match the Java method exactly, since it is
				// what selects the method ID at run time.
				const string __id = "getArrowColor.()Lcom/syrelor/resources/entity/ColorKMM;";
				try {
					// Nonvirtual call to getArrowColor on this object with no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The wrapper takes ownership of the returned local reference; a Java null
					// becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM BackgroundColor {
			[global::Android.Runtime.Register ("getBackgroundColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				// Uses the same steps as ArrowColor, selected by the getBackgroundColor key.
				const string __id = "getBackgroundColor.()Lcom/syrelor/resources/entity/ColorKMM;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']/method[@name='getIcon' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Icon {
			[global::Android.Runtime.Register ("getIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				// The key's return type is ImageKMM, unlike the two color getters, so the result
				// is wrapped as ImageKMM.
				const string __id = "getIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component1 ()
		{
			// Positional accessor for the first value, returned as ColorKMM.
			const string __id = "component1.()Lcom/syrelor/resources/entity/ColorKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component2 ()
		{
			// Positional accessor for the second value, also returned as ColorKMM.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ColorKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component3 ()
		{
			// Positional accessor for the third value, the only one returned as ImageKMM.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ImageKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ProgressArrowUiState']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[3][@type='com.syrelor.resources.entity.ImageKMM']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState Copy (global::Com.Syrelor.Resources.Entity.ColorKMM arrowColor, global::Com.Syrelor.Resources.Entity.ColorKMM backgroundColor, global::Com.Syrelor.Resources.Entity.ImageKMM icon)
		{
			// The key fixes the argument order as ColorKMM, ColorKMM, ImageKMM, so slot 0 must be
			// arrowColor, slot 1 backgroundColor and slot 2 icon.
			const string __id = "copy.(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/velrevia/feature/player/model/ui/ProgressArrowUiState;";
			try {
				// Three JNI argument slots on the stack, one for each parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument is passed as its Java handle, or as IntPtr.Zero when it is null,
				// which Java sees as null.
				__args [0] = new JniArgumentValue ((arrowColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrowColor).Handle);
				__args [1] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
				__args [2] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the ProgressArrowUiState returned by Java and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.ProgressArrowUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the argument wrappers alive across the Java call so that their handles
				// stay valid until Java returns, including when the call throws.
				GC.KeepAlive (arrowColor);
				GC.KeepAlive (backgroundColor);
				GC.KeepAlive (icon);
			}
		}

	}
}
