/*
 * Describes a rated app by its name and version, both settable strings.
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
