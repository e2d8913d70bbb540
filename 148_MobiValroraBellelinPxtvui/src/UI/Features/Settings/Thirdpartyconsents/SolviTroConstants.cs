/*
 * Exposes the Java class SolviTroConstants to managed code, with a singleton Instance read from
 * its static field INSTANCE and two string constants registered against its fields. The constants
 * are C# const values, so they are copied into the calling code at build time and reading them
 * never crosses into Java. Only Instance goes through JNI, by way of _members.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroConstants']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/SolviTroConstants", DoNotGenerateAcw=true)]
	public sealed class SolviTroConstants : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class read from _members; no global reference is created or freed in
		/// this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register ("INSTANCE")]
		public static SolviTroConstants Instance {
			get {
				// The key joins the field name and its JNI type descriptor, which is how
				// StaticFields locates the static field.
				const string __id = "INSTANCE.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/SolviTroConstants;";
				// GetObjectValue returns a local reference that TransferLocalRef hands to the
				// wrapper; the ! operator only silences nullable warnings.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.SolviTroConstants> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Because this is a const, editing it does not change the Java field it is registered
		/// against, and assemblies compiled against it keep the old text until they are rebuilt.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming conventions", Justification = "Allow fields to break .NET naming conventions for T4 API replacement.")]
		// The following are fields from: mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.SolviTroConstants

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroConstants']/field[@name='domainIdentifier']"
		[Register ("domainIdentifier")]
		public const string DomainIdentifier = "YOUR_SOLVITRO_DOMAIN_IDENTIFIER";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming conventions", Justification = "Allow fields to break .NET naming conventions for T4 API replacement.")]
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/class[@name='SolviTroConstants']/field[@name='storageLocation']"
		[Register ("storageLocation")]
		public const string StorageLocation = "cdn.cookielaw.org";

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java instance, such as the
		/// one read through Instance. Being internal, it stops outside callers from creating
		/// instances directly.
		/// </summary>
		internal SolviTroConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/SolviTroConstants", typeof (SolviTroConstants));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the class from _members, because this type wraps one concrete class rather than
			// an interface.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
