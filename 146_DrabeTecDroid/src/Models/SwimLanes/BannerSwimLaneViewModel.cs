/*
 * Represents a swimlane shown as a banner. The public constructor passes the id, wrapped lane,
 * display name and items to the base view model with the type fixed to Banner, and the protected
 * one rebinds an existing Java object.
 */
#nullable disable

using System.Collections.Generic;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Bellelin.TV.Client.Models;
using DrabeTec.Host.Common.Models.SwimLanes;

namespace DrabeTec.Droid.Models.SwimLanes
{
    public class BannerSwimLaneViewModel : SwimlaneViewModel
    {
        public BannerSwimLaneViewModel(string id, ISwimLane containedItem, string displayName, IList<IHostSwimlaneItem> contentList)
            : base(id, containedItem, displayName, contentList, SwimlaneType.Banner)
        {
        }

        protected BannerSwimLaneViewModel(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
