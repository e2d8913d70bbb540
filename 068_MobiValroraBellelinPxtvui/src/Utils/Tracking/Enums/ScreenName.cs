/*
 * Exposes ScreenName's Value() through IValueEnum as its string form, and null passes through.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
	public sealed partial class ScreenName : IValueEnum
	{
		Java.Lang.Object IValueEnum.Value() => Value()?.ToString();
	}
}
