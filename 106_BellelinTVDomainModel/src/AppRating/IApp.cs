/*
 * Describes the rated application by a settable name and version string.
 */
using System;

namespace Bellelin.TV.DomainModel.AppRating
{
    public interface IApp
    {
        string Name { get; set; }
        string Version { get; set; }
    }
}
