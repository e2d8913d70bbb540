/*
 * Exposes ScreenPlayState's Value() through IValueEnum as its string form, with null kept as null.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
    public sealed partial class ScreenPlayState : IValueEnum
    {
        Java.Lang.Object IValueEnum.Value() => Value()?.ToString();
    }

}
