/*
 * Exposes a Java class and its nested WhenMappings class to managed code as peer wrappers with no
 * callable members. Each wrapper keeps a static XAPeerMembers built from its JNI class name. Its
 * class handle, threshold class and threshold type are all read from that one object. Instances
 * come only from the internal handle constructors, which pass an existing Java reference on to the
 * base Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.util']/class[@name='LayoutDirectionUtilsKt']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/util/LayoutDirectionUtilsKt", DoNotGenerateAcw=true)]
	public sealed class LayoutDirectionUtilsKt : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The slash-separated JNI name must match the Java class exactly, since class_ref and
		/// ThresholdClass resolve the class through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/util/LayoutDirectionUtilsKt", typeof (LayoutDirectionUtilsKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		internal LayoutDirectionUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.util']/class[@name='LayoutDirectionUtilsKt.WhenMappings']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/util/LayoutDirectionUtilsKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The dollar sign marks WhenMappings as nested inside LayoutDirectionUtilsKt in JNI
			/// naming, so it gets its own table rather than sharing the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/util/LayoutDirectionUtilsKt$WhenMappings", typeof (global::Com.Syrelor.Velrevia.Util.LayoutDirectionUtilsKt.WhenMappings));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
