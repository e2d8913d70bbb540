/*
 * Wraps a Java object that carries an ImageKMM, a Label and a ColorKMM, along with a click action
 * that Java runs through click. C# code reads the three values through getters or componentN
 * methods, fires the action with Click, and gets a modified instance from Copy, which also takes
 * the action as a Kotlin Function0. Each call looks up its Java method through the shared static
 * _members table by name and JNI signature and calls it non-virtually on the wrapped instance.
 * Object results are local JNI references that GetObject wraps and takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/FilterButtonUi", DoNotGenerateAcw=true)]
	public sealed class FilterButtonUi : global::Java.Lang.Object {
		/// <summary>
		/// Reads the class handle from the static table, so no instance is needed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base resolve methods against FilterButtonUi's own table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Supplies this class's Java handle to the base machinery, taken from _members so it
			// matches the registered name.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass, from the same table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper owns it. Internal,
		/// so new instances come only from Java, such as through Copy.
		/// </summary>
		internal FilterButtonUi (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table for all instances; the class name must match the Register attribute, because
		/// every lookup targets the class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/FilterButtonUi", typeof (FilterButtonUi));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='getBackground' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Background {
			[global::Android.Runtime.Register ("getBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				// Key is name plus JNI signature; it must agree with the Register attribute for
				// getBackground to be found.
				const string __id = "getBackground.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference passes into the ColorKMM wrapper, so nothing is
				// released here.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='getIcon' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Icon {
			[global::Android.Runtime.Register ("getIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Builds an ImageKMM wrapper that owns the returned reference; the same value type
				// comes first in Component1 and Copy.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='getLabel' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Label {
			[global::Android.Runtime.Register ("getLabel", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getLabel.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Label sits second in both Component2 and Copy, although its getter is listed
				// last.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='click' and count(parameter)=0]"
		[global::Android.Runtime.Register ("click", "()V", "")]
		public unsafe void Click ()
		{
			// "()V" means no arguments and no result, so there is nothing to wrap or release;
			// whatever click does happens entirely on the Java side.
			const string __id = "click.()V";
			// The void form of the call is used because the signature returns nothing.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component1 ()
		{
			// Component1 to Component3 cover icon, label and background in Copy's order; no
			// componentN method returns the click action.
			const string __id = "component1.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component3 ()
		{
			// Third slot: ColorKMM, the same type as the Background getter and Copy's third
			// parameter.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='FilterButtonUi']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[4][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;", "")]
		public unsafe FilterButtonUi Copy (global::Com.Syrelor.Resources.Entity.ImageKMM icon, global::Com.Syrelor.Resources.Entity.UI.Label label, global::Com.Syrelor.Resources.Entity.ColorKMM background, global::Kotlin.Jvm.Functions.IFunction0 _click)
		{
			// The fourth parameter is kotlin.jvm.functions.Function0, the action behind Click; the
			// argument slots below follow this order.
			const string __id = "copy.(Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/player/model/ui/FilterButtonUi;";
			try {
				// Four argument slots on the stack, one per Java parameter, released when the
				// method returns.
				var __args = stackalloc JniArgumentValue [4];
				// A null icon reaches Java as null through IntPtr.Zero; otherwise the wrapper's
				// raw handle is passed. The other slots follow the same rule.
				__args [0] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				__args [2] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
				// IFunction0 is an interface, so the explicit cast to Java.Lang.Object is what
				// exposes a Handle; an implementation not derived from Java.Lang.Object makes this
				// cast throw InvalidCastException.
				__args [3] = new JniArgumentValue ((_click == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _click).Handle);
				// Runs copy on the wrapped instance with all four values; no current value is
				// taken from this instance on the C# side, so the caller must pass each one, the
				// action included.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the new FilterButtonUi and takes over its local reference.
				return global::Java.Lang.Object.GetObject<FilterButtonUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (icon);
				global::System.GC.KeepAlive (label);
				global::System.GC.KeepAlive (background);
				// Keeps the click action's wrapper alive until the call has finished, as with the
				// other three arguments, so its handle stays valid while Java stores or uses it
				// during the call.
				global::System.GC.KeepAlive (_click);
			}
		}

	}
}
