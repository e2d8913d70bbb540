using Bellelin.BTA.Model;
using Bellelin.TV.Media.ImagingService;
using Bellelin.TV.Media.Semantics;
using System;

namespace Bellelin.TV.Media.ImagingService.BEP
{
    public class BEPAllowedSize : AllowedSize, Bellelin.Core.Container.IContainer<Bellelin.BTA.Model.AllowedSize>
    {
        /// <summary>
        /// Wraps the BTA size (called by BEPAllowedSizeSerializer): width and height are taken from it as
        /// BEPImagingSemantics takes them (cast to uint); a missing one stays null.
        /// </summary>
        public BEPAllowedSize(Bellelin.BTA.Model.AllowedSize btaAllowedSize)
            : base((uint?)btaAllowedSize?.Width, (uint?)btaAllowedSize?.Height)
        {
            _BTAAllowedSize = btaAllowedSize;
        }

        internal Uri BaseUri { get; }

        private readonly Bellelin.BTA.Model.AllowedSize _BTAAllowedSize;

        /// <summary>
        /// Implemented explicitly, so only code going through IContainer sees the wrapped BTA size.
        /// </summary>
        Bellelin.BTA.Model.AllowedSize Bellelin.Core.Container.IContainer<Bellelin.BTA.Model.AllowedSize>.ContainedItem => _BTAAllowedSize;
    }
}
