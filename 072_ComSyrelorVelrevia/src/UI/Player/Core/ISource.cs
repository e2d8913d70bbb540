/*
 * Exposes a Java player source to C# as read-only properties. Each getter reaches Java through
 * JNI, using the method name and signature in its Register attribute, and ISourceInvoker wraps
 * instances written in Java.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Core;

/// <summary>
/// The Java type is generic in S. JavaTypeParameters only records that name, because the C#
/// interface itself is not generic.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/core/Source", "", "Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
public interface ISource : global::Android.Runtime.IJavaObject {

	// Duration and StartTime use nullable boxed java.lang.Long, so a Java null reaches C# as null
	// rather than as a number.
	global::Java.Lang.Long? Duration {
		[global::Android.Runtime.Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler:Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	string Id {
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker, Player.Bellelin.Core.Bindings")] get;
	}

	// IsLive maps to a primitive Java boolean (Z), so it is never null, unlike the boxed
	// PlayWhenReady below.
	bool IsLive {
		[global::Android.Runtime.Register ("isLive", "()Z", "GetIsLiveHandler:Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker, Player.Bellelin.Core.Bindings")] get;
	}

	global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SourceMetadata? Metadata {
		[global::Android.Runtime.Register ("getMetadata", "()Lcom/syrelor/velrevia/feature/player/model/ui/SourceMetadata;", "GetGetMetadataHandler:Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker, Player.Bellelin.Core.Bindings")] get;
	}

	global::Java.Lang.Boolean? PlayWhenReady {
		[global::Android.Runtime.Register ("getPlayWhenReady", "()Ljava/lang/Boolean;", "GetGetPlayWhenReadyHandler:Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	global::Java.Lang.Long? StartTime {
		[global::Android.Runtime.Register ("getStartTime", "()Ljava/lang/Long;", "GetGetStartTimeHandler:Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	// Stream is typed only as java.lang.Object, so callers must cast it to the concrete type
	// themselves.
	global::Java.Lang.Object Stream {
		[global::Android.Runtime.Register ("getStream", "()Ljava/lang/Object;", "GetGetStreamHandler:Com.Syrelor.Velrevia.UI.Player.Core.ISourceInvoker, Player.Bellelin.Core.Bindings")] get;
	}

}
