using System;

namespace Bellelin.Sports.Application.Models
{
    /// <summary>
    /// A team playing a World Cup match.
    /// </summary>
    public class Team
    {
        public string Name { get; set; }

        public string AbbreviatedName { get; set; }

        public Uri CountryFlag { get; set; }
    }
}
