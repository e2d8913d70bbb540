/*
 * Wraps a Java singleton. Instance fetches the object from the Java class's static INSTANCE field,
 * and RotatePoint is an instance method, so callers reach it as Instance.RotatePoint(...). The
 * call passes two PointF handles and three floats to Java and returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='MathUtil']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/MathUtil", DoNotGenerateAcw=true)]
	public sealed partial class MathUtil : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='MathUtil']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Fenviren.Velrevia.UI.Util.MathUtil Instance {
			get {
				// Reads the static field on every access and wraps the returned local reference;
				// if the field holds null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Util.MathUtil> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/fenviren/velrevia/ui/util/MathUtil;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Lets the runtime wrap the existing Java object read from INSTANCE; transfer decides who
		/// owns the reference.
		/// </summary>
		internal MathUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// There is no public constructor, so instances reach C# only by wrapping existing Java
		/// objects.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/MathUtil", typeof (MathUtil));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='MathUtil']/method[@name='rotatePoint' and count(parameter)=5 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("rotatePoint", "(Landroid/graphics/PointF;Landroid/graphics/PointF;FFF)V", "")]
		public unsafe void RotatePoint (global::Android.Graphics.PointF point, global::Android.Graphics.PointF dest, float cx, float cy, float angleRad)
		{
			// cx, cy and angleRad are value types copied into __args, so only the two PointF
			// arguments are kept alive in the finally.
			try {
				 var __args = stackalloc JniArgumentValue [5];
				// A null point or dest is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [2] = new JniArgumentValue (cx);
				__args [3] = new JniArgumentValue (cy);
				__args [4] = new JniArgumentValue (angleRad);
				// Nonvirtual call on this: the method of this exact Java class runs, with this
				// wrapper's handle as the receiver.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("rotatePoint.(Landroid/graphics/PointF;Landroid/graphics/PointF;FFF)V", this, __args);
			} finally {
				GC.KeepAlive (point);
				GC.KeepAlive (dest);
			}
		}

	}
}
