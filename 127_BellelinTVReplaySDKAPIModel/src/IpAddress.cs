/*
 * Wraps a string that must be a dotted-decimal address with exactly four numeric segments.
 */
using System;
using System.Linq;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class IpAddress : ValueObject<string>
    {
        public IpAddress(string address) : base(address)
        {
            if (!IsValidInputString(address))
            {
                throw new ArgumentException(nameof(address));
            }
        }

        protected virtual bool IsValidInputString(string input)
        {
            return IsDottedDecimal(input);
        }

        protected virtual bool IsDottedDecimal(string input)
        {
            return input.Split('.').Select(segment => int.Parse(segment)).ToArray().Length == 4;
        }
    }
}
