using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles']/interface[@name='SelectableLanguageOption']"
	[Register ("mobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption", "", "Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOptionInvoker")]
	public partial interface ISelectableLanguageOption : IJavaObject, IJavaPeerable
	{
		// Its members repeat ISelectableLanguageOption.cs exactly (only nullability notes differ); they are declared there once.
	}
}
