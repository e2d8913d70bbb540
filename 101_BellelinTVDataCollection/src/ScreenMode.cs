namespace Bellelin.TV.DataCollection
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// A type that represents the screen modes of a video stream on a client.
    /// </summary>
    public sealed class ScreenMode
    {
        /// <summary>
        /// Represents an undefined screen mode value not to be used in this version of the SDK.
        /// Reserved for future compatibility.
        /// </summary>
        public static readonly ScreenMode Undefined = null;

        /// <summary>
        /// Name is the display form and Value the hyphenated upper-case wire form; they differ, so
        /// use Value when building messages.
        /// </summary>
        public static readonly ScreenMode FullScreen = new ScreenMode("FullScreen", "FULL-SCREEN");
        public static readonly ScreenMode PartialScreen = new ScreenMode("PartialScreen", "PARTIAL-SCREEN");
        public static readonly ScreenMode Chromecast = new ScreenMode("Chromecast", "CHROMECAST");
        public static readonly ScreenMode Airplay = new ScreenMode("Airplay", "AIRPLAY");

        /// <summary>
        /// These fields must stay declared above Values, because static initializers run in textual
        /// order. Undefined (null) is left out.
        /// </summary>
        public static readonly IReadOnlyList<ScreenMode> Values = new ReadOnlyCollection<ScreenMode>(new ScreenMode[]
        {
            FullScreen, PartialScreen, Chromecast, Airplay
        });

        /// <summary>
        /// Not null-checked, unlike Name.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Public display name, distinct from the internal wire Value.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Private, so only the four listed modes exist.
        /// </summary>
        private ScreenMode(string name, string value)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Value = value;
        }
    }
}
