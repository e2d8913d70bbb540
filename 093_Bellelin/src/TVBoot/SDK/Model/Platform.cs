/*
 * A plain model pairing a platform's name with a launch URI. The two Property constants hold the
 * names of those two properties as strings.
 */
using System;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a TV platform using the SDK
    /// </summary>
    public class Platform
    {
        #region Methods

        #region Constants

        public const string PropertyLaunchUri = "LaunchUri";
        public const string PropertyName = "Name";

        #endregion Constants

        #region Constructors

        public Platform()
        {
        }

        #endregion Constructors

        #endregion Methods

        #region Properties

        public Uri LaunchUri { get; set; }
        public string Name { get; set; }

        #endregion Properties
    }
}
