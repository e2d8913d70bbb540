using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='LanguageEnum']"
	[Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/LanguageEnum", "", "Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ILanguageEnumInvoker")]
	public partial interface ILanguageEnum : IJavaObject, IJavaPeerable
	{
		// Its members repeat ILanguageEnum.cs exactly (only nullability notes differ); they are declared there once.
	}
}
