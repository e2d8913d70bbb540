/*
 * Event argument classes that carry a banner swim lane, a list of category filters, or a list of
 * swim lanes. Each stores the given reference as-is, without a null check.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;

namespace DrabeTec.Host.Common.Models.SwimLanes
{
	public class ShowBannerSwimlaneEventArgs
    {
        public IHostSwimlane BannerSwimlane { get; }

        public ShowBannerSwimlaneEventArgs(IHostSwimlane bannerSwimlane)
		{
            BannerSwimlane = bannerSwimlane;
		}
	}

	public class ShowCategoryFiltersEventArgs
    {
        /// <summary>
        /// The caller's list reference is kept, so later changes to that list are visible to
        /// handlers.
        /// </summary>
        public IList<IIdentifiable<String>> CategoryFilters { get; }

        public ShowCategoryFiltersEventArgs(IList<IIdentifiable<string>> categoryFilters)
        {
			CategoryFilters = categoryFilters;
        }
    }

    public class ShowSwimlanesEventArgs
    {
        public IList<IHostSwimlane> Swimlanes { get; }

        public ShowSwimlanesEventArgs(IList<IHostSwimlane> swimlanes)
        {
            Swimlanes = swimlanes;
        }
    }   
}
