/*
 * Channel model with a name and a Quality, equal when Ids match.
 */
using System;

namespace Bellelin.TV.Messages.Model
{
    public class Channel : BaseObject
    {
        public String Name { get; set; }
        public Quality Quality { get; set; }
    }
}
