/*
 * Binds a Java class from the com.bumptech.glide.annotation.compiler package whose name refers to
 * the SvgModule in com.fenviren.velrevia.glide. On the managed side it has no members beyond
 * construction and the peer lookups that run through the shared _members descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Bumptech.Glide.Annotation.Compiler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bumptech.glide.annotation.compiler']/class[@name='GlideIndexer_GlideModule_com_fenviren_velrevia_glide_SvgModule']"
	[global::Android.Runtime.Register ("com/bumptech/glide/annotation/compiler/GlideIndexer_GlideModule_com_fenviren_velrevia_glide_SvgModule", DoNotGenerateAcw = true)]
	public partial class GlideIndexer_GlideModule_com_fenviren_velrevia_glide_SvgModule : global::Java.Lang.Object {

		/// <summary>
		/// Class descriptor keyed by the full JNI class name. class_ref, ThresholdClass and
		/// construction all resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bumptech/glide/annotation/compiler/GlideIndexer_GlideModule_com_fenviren_velrevia_glide_SvgModule", typeof (GlideIndexer_GlideModule_com_fenviren_velrevia_glide_SvgModule));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal, so subclasses of this non-sealed type can wrap an
		/// existing Java reference.
		/// </summary>
		protected GlideIndexer_GlideModule_com_fenviren_velrevia_glide_SvgModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlideIndexer_GlideModule_com_fenviren_velrevia_glide_SvgModule ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so a second Java object is never made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes GetType() instead of the declared type, so for a managed subclass the runtime
			// can create that subclass's Java type rather than this one.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);

			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
