/*
 * Program model with title, duration and genre, and Id-based equality from BaseObject.
 */
using System;

namespace Bellelin.TV.Messages.Model
{
    public class Program : BaseObject
    {
        public String Title { get; set; }
        public TimeSpan Duration { get; set; }
        public String Genre { get; set; }
    }
}
