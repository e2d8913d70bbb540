/*
 * Exposes the Java DownloadableContent interface to C# so that managed code can read and partly
 * edit an item offered for download. Each property accessor and method is tied by its Register
 * attribute to a Java method name and JNI signature, and calls that come from Java are routed
 * through the handler named on IDownloadableContentInvoker in the DrabeTec.UI.Bindings assembly.
 * Some properties are read-only because only a Java getter is bound, while others pair a getter
 * with a setter. The two Format methods take an Android Context and return display strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']"
	[Register ("mobi/valrora/bellelin/pxtvui/models/dtg/DownloadableContent", "", "Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker")]
	public interface IDownloadableContent : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// Read-only, since only getAdvisedMinimumAge is bound. The JNI descriptor
		/// "()L...AdvisedMinimumAge;" means the method takes no arguments and returns that Java
		/// enum, so the C# type Enums.AdvisedMinimumAge must remain its binding.
		/// </summary>
		Enums.AdvisedMinimumAge AdvisedMinimumAge {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getAdvisedMinimumAge' and count(parameter)=0]"
			[Register ("getAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetAdvisedMinimumAgeHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Holds a single string, not a collection. The getter and setter are bound separately, and
		/// the setter's descriptor "(Ljava/lang/String;)V" means it takes one Java String and
		/// returns nothing, so each accessor's Register name must match its own Java method.
		/// </summary>
		string AvailableAudioLanguages {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getAvailableAudioLanguages' and count(parameter)=0]"
			[Register ("getAvailableAudioLanguages", "()Ljava/lang/String;", "GetGetAvailableAudioLanguagesHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='setAvailableAudioLanguages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAvailableAudioLanguages", "(Ljava/lang/String;)V", "GetSetAvailableAudioLanguages_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			set;
		}

		/// <summary>
		/// Follows the same read and write pattern as AvailableAudioLanguages, with its own Java
		/// getter and setter. If either name were swapped with the audio pair, the subtitle value
		/// would be written into the audio field.
		/// </summary>
		string AvailableSubtitleLanguages {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getAvailableSubtitleLanguages' and count(parameter)=0]"
			[Register ("getAvailableSubtitleLanguages", "()Ljava/lang/String;", "GetGetAvailableSubtitleLanguagesHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='setAvailableSubtitleLanguages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAvailableSubtitleLanguages", "(Ljava/lang/String;)V", "GetSetAvailableSubtitleLanguages_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			set;
		}

		/// <summary>
		/// Read-only string bound to getContentSubtitle. No setter exists, so assigning this from
		/// C# will not compile.
		/// </summary>
		string ContentSubtitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getContentSubtitle' and count(parameter)=0]"
			[Register ("getContentSubtitle", "()Ljava/lang/String;", "GetGetContentSubtitleHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Read-only string bound to getContentTitle. It is taken whole from the Java object, and
		/// no formatting is done here.
		/// </summary>
		string ContentTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getContentTitle' and count(parameter)=0]"
			[Register ("getContentTitle", "()Ljava/lang/String;", "GetGetContentTitleHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Returns a Java.Util.Date peer, not a System.DateTime, so any caller that needs .NET date
		/// arithmetic has to convert it first. The property is read-only.
		/// </summary>
		Java.Util.Date ExpirationDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getExpirationDate' and count(parameter)=0]"
			[Register ("getExpirationDate", "()Ljava/util/Date;", "GetGetExpirationDateHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// The JNI return type "Z" is a Java boolean, which maps to the C# bool. Only the getter
		/// getHasStartedWatching is bound, so this flag can be read but not set from C#.
		/// </summary>
		bool HasStartedWatching {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getHasStartedWatching' and count(parameter)=0]"
			[Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Read and write flag. The getter has the signature "()Z" and the setter "(Z)V", which
		/// takes one boolean and returns nothing.
		/// </summary>
		bool HasSupportForHearingImpaired {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getHasSupportForHearingImpaired' and count(parameter)=0]"
			[Register ("getHasSupportForHearingImpaired", "()Z", "GetGetHasSupportForHearingImpairedHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='setHasSupportForHearingImpaired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasSupportForHearingImpaired", "(Z)V", "GetSetHasSupportForHearingImpaired_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			set;
		}

		/// <summary>
		/// Read and write flag with the same getter and setter shape as
		/// HasSupportForHearingImpaired, bound to its own pair of Java methods.
		/// </summary>
		bool HasSupportForVisuallyImpaired {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getHasSupportForVisuallyImpaired' and count(parameter)=0]"
			[Register ("getHasSupportForVisuallyImpaired", "()Z", "GetGetHasSupportForVisuallyImpairedHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='setHasSupportForVisuallyImpaired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasSupportForVisuallyImpaired", "(Z)V", "GetSetHasSupportForVisuallyImpaired_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			set;
		}

		/// <summary>
		/// The Java getter uses the "is" prefix (isHd) rather than "get", so its Register name must
		/// stay isHd while the setter is setHd. If the getter were renamed to getHd, it would no
		/// longer match the Java method.
		/// </summary>
		bool Hd {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='isHd' and count(parameter)=0]"
			[Register ("isHd", "()Z", "GetIsHdHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='setHd' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHd", "(Z)V", "GetSetHd_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			set;
		}

		/// <summary>
		/// Read-only string bound to getId. No setter is exposed, so the identifier cannot be
		/// changed through this interface.
		/// </summary>
		string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		/// <summary>
		/// Read-only string bound to getThumbnailUrl. It is returned exactly as the Java object
		/// supplies it.
		/// </summary>
		string ThumbnailUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='getThumbnailUrl' and count(parameter)=0]"
			[Register ("getThumbnailUrl", "()Ljava/lang/String;", "GetGetThumbnailUrlHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='formatDownloadText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("formatDownloadText", "(Landroid/content/Context;)Ljava/lang/String;", "GetFormatDownloadText_Landroid_content_Context_Handler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
		string FormatDownloadText (Android.Content.Context context);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/interface[@name='DownloadableContent']/method[@name='formatMetaData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("formatMetaData", "(Landroid/content/Context;)Ljava/lang/String;", "GetFormatMetaData_Landroid_content_Context_Handler:Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.IDownloadableContentInvoker, DrabeTec.UI.Bindings")]
		string FormatMetaData (Android.Content.Context context);

	}
}
