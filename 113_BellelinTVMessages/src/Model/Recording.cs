/*
 * Recording model with start and duration, equal by Id through BaseObject.
 */
using System;

namespace Bellelin.TV.Messages.Model
{
    public class Recording : BaseObject
    {
        public DateTime Start { get; set; }
        public TimeSpan Duration { get; set; }
    }
}
