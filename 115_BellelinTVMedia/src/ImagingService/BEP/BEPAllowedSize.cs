using Bellelin.BTA.Model;
using Bellelin.TV.Media.ImagingService;
using Bellelin.TV.Media.Semantics;
using System;

namespace Bellelin.TV.Media.ImagingService.BEP
{
    public class BEPAllowedSize : AllowedSize, Core.Container.IContainer<Bellelin.BTA.Model.AllowedSize>
    {
        internal Uri BaseUri { get; }

        private readonly Bellelin.BTA.Model.AllowedSize _BTAAllowedSize;

        /// <summary>
        /// Implemented explicitly, so only code going through IContainer sees the wrapped BTA size.
        /// </summary>
        Bellelin.BTA.Model.AllowedSize Core.Container.IContainer<Bellelin.BTA.Model.AllowedSize>.ContainedItem => _BTAAllowedSize;
    }
}
