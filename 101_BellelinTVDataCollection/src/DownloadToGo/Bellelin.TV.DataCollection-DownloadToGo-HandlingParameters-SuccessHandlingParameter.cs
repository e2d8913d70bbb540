/*
 * Records a successful handling step. Only the type and the optional duration vary.
 */
using System;


namespace Bellelin.TV.DataCollection.DownloadToGo
{
    public class SuccessHandlingParameter : BaseHandlingParameter
    {
        public SuccessHandlingParameter(HandlingType type, TimeSpan? duration = null) : base(type, HandlingResultType.Success, duration)
        {
        }
    }
}
