/*
 * Holds one entry of the available EPG list: a checksum string and an optional date. Nothing here
 * validates either value.
 */
using System;
using System.Diagnostics;

namespace Bellelin.TVCDN.SDK.Model
{
    [DebuggerDisplay(@"CheckSum: {CheckSum}, Date: {Date}")]
    public class AvailableEPG
    {
        #region [ Properties ]

        public string CheckSum { get; set; }

        public DateTime? Date { get; set; }

        #endregion
    }
}
