/*
 * Wraps the signal string that STB requests require; null throws, and empty is kept.
 */
using System;

namespace Bellelin.TV.UserProfile.STB
{
    public class LighthouseSignal
    {
        public LighthouseSignal(string signal)
        {
            Value = signal ?? throw new ArgumentNullException(nameof(signal));
        }

        public string Value { get; }
    }
}
