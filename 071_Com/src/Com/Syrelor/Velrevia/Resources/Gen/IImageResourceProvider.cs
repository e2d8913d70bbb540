using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Syrelor.Velrevia.Resources.Gen {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/resources/gen/ImageResourceProvider", "", "Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker")]
	public interface IImageResourceProvider : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		
		/// <summary>
		/// Each property here maps to a zero-argument Java getter on the ImageResourceProvider
		/// interface through its Register attribute. The first string is the Java method name,
		/// derived from the property name with "get" prefixed. The second is the JNI signature:
		/// "()" means no parameters, and "Lcom/syrelor/resources/entity/ImageKMM;" is the return
		/// type. The third names the static handler-lookup method on IImageResourceProviderInvoker
		/// in the VelreVia.Shared.Bindings assembly. If any of the three stops matching the Java
		/// side or the invoker, the property still compiles but fails at runtime when Java calls it
		/// or when the binding is resolved. Renaming the C# property alone does not rename the Java
		/// method, because the attribute carries the Java name. The getter is declared nullable
		/// because the Java method can hand back null, so callers must check the result before
		/// using the image.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcAirplay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcAirplay' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcAirplay", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcAirplayHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Follows the same rule as every getter here: the Java name is "get" plus the property
		/// name. For example, VelreviaControllerIcChromecast maps to
		/// getVelreviaControllerIcChromecast. The handler name repeats "Get" before that Java name,
		/// giving GetGetVelreviaControllerIcChromecastHandler. Keep all three strings in step if
		/// the Java interface changes.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcChromecast {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcChromecast' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcChromecast", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcChromecastHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return can be null, as with every property in this interface, so callers must not
		/// assume an image comes back.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcFastForward {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcFastForward' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcFastForward", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcFastForwardHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This getter is read-only. The interface declares only get, so there is no Java setter to
		/// bind and nothing can assign the value from C#.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcLive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcLive' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcLive", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcLiveHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The handler string is assembly-qualified: the type name, a comma, then the assembly
		/// name. Moving the invoker to another assembly or namespace means updating this string on
		/// every property, or handler lookup fails.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcMatchcast {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcMatchcast' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcMatchcast", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcMatchcastHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The "count(parameter)=0" in the metadata path matches the empty "()" in the JNI
		/// signature. Adding a parameter on the Java side would need both to change, and the member
		/// would then have to become a method instead of a property.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcMultiangle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcMultiangle' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcMultiangle", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcMultiangleHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Kept separate from the multi-angle getter above because the two map to different Java
		/// getters. Merging them in C# would leave one Java method unbound.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcMulticam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcMulticam' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcMulticam", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcMulticamHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The value is read through JNI on each access. Callers that need the same image
		/// repeatedly can keep the returned reference instead of calling again.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcPause {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcPause' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcPause", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcPauseHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The returned ImageKMM wraps a Java object. Its lifetime follows the Java peer rules that
		/// IJavaPeerable brings to this interface.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcPlay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcPlay' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcPlay", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcPlayHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Mirrors the fast-forward getter. Each one has its own Java getter and handler name, so
		/// adding one does not add the other.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcRewind {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcRewind' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcRewind", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcRewindHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This controller settings icon is a different Java method from the seekbar settings
		/// getter further down. The two names differ only in the "Seekbar" segment, so keep them
		/// apart when editing.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcSettings' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcSettings", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcSettingsHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The naming rule is the same as for the other controller icons: "get" plus the property
		/// name, with the handler named "GetGet" plus that name plus "Handler".
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcStats {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcStats' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcStats", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcStatsHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return is nullable, so callers showing this icon need a fallback for null.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerIcTutorial {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerIcTutorial' and count(parameter)=0]"
			[Register ("getVelreviaControllerIcTutorial", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerIcTutorialHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The seekbar variant has its own Java getter, separate from VelreviaControllerIcAirplay.
		/// Swapping the two would bind the wrong image without any build error.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcAirplay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerSeekbarIcAirplay' and count(parameter)=0]"
			[Register ("getVelreviaControllerSeekbarIcAirplay", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerSeekbarIcAirplayHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return is nullable, like every getter in this interface.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcFullscreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerSeekbarIcFullscreen' and count(parameter)=0]"
			[Register ("getVelreviaControllerSeekbarIcFullscreen", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerSeekbarIcFullscreenHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaControllerSeekbarIcMinimize. The signature takes no arguments and
		/// returns ImageKMM.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcMinimize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerSeekbarIcMinimize' and count(parameter)=0]"
			[Register ("getVelreviaControllerSeekbarIcMinimize", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerSeekbarIcMinimizeHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// "Pip" is kept exactly as written because it must match the Java getter name character
		/// for character.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcPip {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerSeekbarIcPip' and count(parameter)=0]"
			[Register ("getVelreviaControllerSeekbarIcPip", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerSeekbarIcPipHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is distinct from VelreviaControllerIcSettings. Each maps to its own Java method.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerSeekbarIcSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerSeekbarIcSettings' and count(parameter)=0]"
			[Register ("getVelreviaControllerSeekbarIcSettings", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerSeekbarIcSettingsHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The Java name comes straight from the property name. A long compound name like this must
		/// stay identical in all three Register strings.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerTimewheelMarkerFilterIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerTimewheelMarkerFilterIcon' and count(parameter)=0]"
			[Register ("getVelreviaControllerTimewheelMarkerFilterIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerTimewheelMarkerFilterIconHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return is nullable. Check for null before drawing.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaControllerTimewheelProgressArrow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaControllerTimewheelProgressArrow' and count(parameter)=0]"
			[Register ("getVelreviaControllerTimewheelProgressArrow", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaControllerTimewheelProgressArrowHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return is nullable, so a missing error icon shows up as null rather than as an
		/// exception from this getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaErrorIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaErrorIcon' and count(parameter)=0]"
			[Register ("getVelreviaErrorIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaErrorIconHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to the zero-argument Java getter getVelreviaIcBack.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaIcBack {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaIcBack' and count(parameter)=0]"
			[Register ("getVelreviaIcBack", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaIcBackHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to the zero-argument Java getter getVelreviaIcClose.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaIcClose {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaIcClose' and count(parameter)=0]"
			[Register ("getVelreviaIcClose", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaIcCloseHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Selected and unselected states are two separate getters. Callers choose between them,
		/// and this interface holds no state of its own.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastCameraIconSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastCameraIconSelected' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastCameraIconSelected", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastCameraIconSelectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the counterpart of the selected camera icon. Keep the names paired if either one
		/// changes on the Java side.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastCameraIconUnselected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastCameraIconUnselected' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastCameraIconUnselected", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastCameraIconUnselectedHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return is nullable, like the other image getters.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastFieldBkgFootball {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastFieldBkgFootball' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastFieldBkgFootball", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastFieldBkgFootballHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Arrow icons come in four getters: next and previous, each disabled and enabled. Each
		/// needs its own binding, and nothing links them in code.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowNextDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastIconArrowNextDisabled' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastIconArrowNextDisabled", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastIconArrowNextDisabledHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the enabled variant of the next arrow and maps to
		/// getVelreviaMatchcastIconArrowNextEnabled.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowNextEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastIconArrowNextEnabled' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastIconArrowNextEnabled", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastIconArrowNextEnabledHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the disabled variant of the previous arrow. Its naming follows the next-arrow
		/// pair.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowPrevDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastIconArrowPrevDisabled' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastIconArrowPrevDisabled", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastIconArrowPrevDisabledHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the enabled variant of the previous arrow.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconArrowPrevEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastIconArrowPrevEnabled' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastIconArrowPrevEnabled", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastIconArrowPrevEnabledHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Camera disabled and enabled are separate getters, apart from the selected and unselected
		/// camera icons above.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconCameraDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastIconCameraDisabled' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastIconCameraDisabled", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastIconCameraDisabledHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the enabled counterpart of VelreviaMatchcastIconCameraDisabled.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastIconCameraEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastIconCameraEnabled' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastIconCameraEnabled", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastIconCameraEnabledHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return is nullable. A placeholder getter can still yield null.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMatchcastStreamPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMatchcastStreamPlaceholder' and count(parameter)=0]"
			[Register ("getVelreviaMatchcastStreamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMatchcastStreamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaMultiangleClipIcList. It takes no parameters and returns ImageKMM.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleClipIcList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMultiangleClipIcList' and count(parameter)=0]"
			[Register ("getVelreviaMultiangleClipIcList", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMultiangleClipIcListHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaMultiangleClipIcNext.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleClipIcNext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMultiangleClipIcNext' and count(parameter)=0]"
			[Register ("getVelreviaMultiangleClipIcNext", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMultiangleClipIcNextHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The return is nullable, so check before use.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleClipItemPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMultiangleClipItemPlaceholder' and count(parameter)=0]"
			[Register ("getVelreviaMultiangleClipItemPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMultiangleClipItemPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaMultiangleEventIcClip.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaMultiangleEventIcClip {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaMultiangleEventIcClip' and count(parameter)=0]"
			[Register ("getVelreviaMultiangleEventIcClip", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaMultiangleEventIcClipHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaSettingsItemArrow.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaSettingsItemArrow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaSettingsItemArrow' and count(parameter)=0]"
			[Register ("getVelreviaSettingsItemArrow", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaSettingsItemArrowHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaSettingsSecondaryItemTickIcon. The name must match the Java side
		/// exactly.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaSettingsSecondaryItemTickIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaSettingsSecondaryItemTickIcon' and count(parameter)=0]"
			[Register ("getVelreviaSettingsSecondaryItemTickIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaSettingsSecondaryItemTickIconHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Each stats screen has its own team placeholder getter, and four follow this pattern.
		/// They are separate Java methods even if they yield similar images.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballGamestatsTeamPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballGamestatsTeamPlaceholder' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballGamestatsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballGamestatsTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the latest-results team placeholder. It is separate from the game-stats one
		/// above.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLatestresultsTeamPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLatestresultsTeamPlaceholder' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLatestresultsTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLatestresultsTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is a different getter from VelreviaMatchcastFieldBkgFootball, although both names
		/// contain "FieldBkg".
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsFieldBkg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsFieldBkg' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsFieldBkg", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsFieldBkgHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// The lineup icons from here through the yellow card each bind their own zero-argument
		/// Java getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconCaptain {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconCaptain' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconCaptain", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsIconCaptainHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaStatsFootballLineupsIconGoal.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconGoal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconGoal' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconGoal", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsIconGoalHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is separate from the goal icon above. "OwnGoal" maps to its own Java method.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconOwnGoal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconOwnGoal' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconOwnGoal", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsIconOwnGoalHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaStatsFootballLineupsIconRedCard.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconRedCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconRedCard' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconRedCard", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsIconRedCardHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Substitution in and out are two getters. Keep both in step with the Java interface.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconSubsIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconSubsIn' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconSubsIn", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsIconSubsInHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the counterpart of VelreviaStatsFootballLineupsIconSubsIn.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconSubsOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconSubsOut' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconSubsOut", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsIconSubsOutHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaStatsFootballLineupsIconYellowCard.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsIconYellowCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsIconYellowCard' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsIconYellowCard", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsIconYellowCardHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the lineups-info team placeholder, yet another distinct placeholder getter.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballLineupsInfoTeamPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballLineupsInfoTeamPlaceholder' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballLineupsInfoTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballLineupsInfoTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// This is the standings-item team placeholder. The return is nullable.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsFootballStandingsItemTeamPlaceholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsFootballStandingsItemTeamPlaceholder' and count(parameter)=0]"
			[Register ("getVelreviaStatsFootballStandingsItemTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsFootballStandingsItemTeamPlaceholderHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Standings evolution has three getters: down, equal and up. Each binds separately, and
		/// callers pick one.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsStandingsEvolutionIconDown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsStandingsEvolutionIconDown' and count(parameter)=0]"
			[Register ("getVelreviaStatsStandingsEvolutionIconDown", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsStandingsEvolutionIconDownHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaStatsStandingsEvolutionIconEqual.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsStandingsEvolutionIconEqual {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsStandingsEvolutionIconEqual' and count(parameter)=0]"
			[Register ("getVelreviaStatsStandingsEvolutionIconEqual", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsStandingsEvolutionIconEqualHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
		
		/// <summary>
		/// Bound to getVelreviaStatsStandingsEvolutionIconUp. It is the last getter in the
		/// interface.
		/// </summary>
		global::Com.Syrelor.Resources.Entity.ImageKMM? VelreviaStatsStandingsEvolutionIconUp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.resources.gen']/interface[@name='ImageResourceProvider']/method[@name='getVelreviaStatsStandingsEvolutionIconUp' and count(parameter)=0]"
			[Register ("getVelreviaStatsStandingsEvolutionIconUp", "()Lcom/syrelor/resources/entity/ImageKMM;", "GetGetVelreviaStatsStandingsEvolutionIconUpHandler:Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProviderInvoker, VelreVia.Shared.Bindings")] get;
		}
	}
}
