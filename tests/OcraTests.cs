using System.Security.Cryptography;
using Selberio.OCRA;
using Xunit;

namespace BellelinTV.Tests
{
    /// <summary>
    /// The OCRA computation against the published test vectors of RFC 6287 (appendix C).
    /// </summary>
    public class OcraTests
    {
        private const string Seed32 = "3132333435363738393031323334353637383930313233343536373839303132";
        private const string Seed64 = "31323334353637383930313233343536373839303132333435363738393031323334353637383930313233343536373839303132333435363738393031323334";

        private sealed class HmacService : IHMACEncryptionService
        {
            public byte[] Encrypt(string algorithmName, byte[] keyData, byte[] messageData)
            {
                switch (algorithmName)
                {
                    case "HmacSHA256": return new HMACSHA256(keyData).ComputeHash(messageData);
                    case "HmacSHA512": return new HMACSHA512(keyData).ComputeHash(messageData);
                    default: return new HMACSHA1(keyData).ComputeHash(messageData);
                }
            }
        }

        // The logon's own suite is OCRA-1:HOTP-SHA256-8:QA64-T5m: an alphanumeric question, HMAC-SHA256
        // and a time step. RFC 6287 has no vector with all three, so one vector covers SHA256 with an
        // alphanumeric question and the other adds the time step.
        [Fact]
        public void AlphanumericQuestion_MatchesRfcVector()
        {
            var ocra = new oAuthChallengeResponseAlgorithm(new HmacService());
            Assert.Equal("28247970", ocra.CalculateResponse("OCRA-1:HOTP-SHA256-8:QA08", Seed32, "CLI22220SRV11110", 0));
        }

        [Fact]
        public void QuestionAndTimeStep_MatchRfcVector()
        {
            var ocra = new oAuthChallengeResponseAlgorithm(new HmacService());
            Assert.Equal("77537423", ocra.CalculateResponse("OCRA-1:HOTP-SHA512-8:QA10-T1M", Seed64, "SIG1000000", 0x132d0b6));
        }
    }
}
