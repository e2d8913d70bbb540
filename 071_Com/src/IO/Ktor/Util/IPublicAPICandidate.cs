/*
 * Binds Ktor's PublicAPICandidate annotation, which extends IAnnotation like any Java annotation.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Util;

[global::Android.Runtime.RegisterAttribute ("io/ktor/util/PublicAPICandidate", "", "IO.Ktor.Util.IPublicAPICandidateInvoker")]
public partial interface IPublicAPICandidate : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Java annotation elements are methods, so the version element is read by calling Version().
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("version", "()Ljava/lang/String;", "GetVersionHandler:IO.Ktor.Util.IPublicAPICandidateInvoker, VelreVia.Shared.Bindings")]
	string? Version ();
}
