using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/interface[@name='CdnTypeParser']"
	// Maps a CDN response header value to the CDN type; CdnConfig holds one as its TypeParser and
	// ICdnTypeParserInvoker forwards ParseCdnType to Java.
	[Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser", "", "Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParserInvoker")]
	public partial interface ICdnTypeParser : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/interface[@name='CdnTypeParser']/method[@name='parseCdnType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseCdnType", "(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;", "GetParseCdnType_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParserInvoker, ZenroTra.Bindings")]
		global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser.Type ParseCdnType (string? p0);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnTypeParser.Type']"
		// The CDN type a parser returns (mapped as ICdnTypeParser/Type in the type registrations).
		// No members are called from here, so none are bound.
		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type", DoNotGenerateAcw=true)]
		public partial class Type : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type", typeof (Type));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
