using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='LanguageEnum']"
	[Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum", "", "Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnumInvoker")]
	public interface ILanguageEnum : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// The getter maps to Java getLanguageResource with signature ()I, so this is a Java int.
		/// Renaming the property is safe, but the Register name and signature must stay as they are
		/// or the call fails to bind at run time.
		/// </summary>
		int LanguageResource {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='LanguageEnum']/method[@name='getLanguageResource' and count(parameter)=0]"
			[Register ("getLanguageResource", "()I", "GetGetLanguageResourceHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnumInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='LanguageEnum']/method[@name='getLanguageCode' and count(parameter)=0]"
		[Register ("getLanguageCode", "()[Ljava/lang/String;", "GetGetLanguageCodeHandler:Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnumInvoker, DrabeTec.UI.Bindings")]
		string[] GetLanguageCode ();

	}
}
