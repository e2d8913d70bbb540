/*
 * Reads the network operator name and network country from the Android telephony service, and
 * returns the country as one of the known ISO 3166-1 alpha-2 values.
 */
using Android.App;
using Android.Content;
using Android.Telephony;
using Bellelin.Core.Specifications.ISO.ISO3166_1;
using System.Linq;

namespace DrabeTec.Droid.Providers.Networking
{
    public class TelephonyManagerWrapper : ITelephonyManagerWrapper
    {

        private readonly TelephonyManager _Manager;

        public TelephonyManagerWrapper(Context context)
        {

            // A null context or a missing telephony service leaves _Manager null, and both
            // properties then return null or no match instead of throwing.
            _Manager = context?.GetSystemService(Context.TelephonyService) as TelephonyManager;
        }

        public string NetworkOperatorName
        {
            get { return _Manager?.NetworkOperatorName; }
        }

        public Alpha2CountryCode NetworkCountryIso
        {
            get
            {
                return GetAlpha2CountryCodeFromCountryIso(_Manager?.NetworkCountryIso);
            }
        }

        private Alpha2CountryCode GetAlpha2CountryCodeFromCountryIso(string countryIso)
        {
            // Only the stored code is lowercased: an input of "fr" matches the value whose
            // CountryCode is "FR", while "FR", null or an unknown code matches nothing and yields
            // the default value.
            return Alpha2CountryCode.Values.FirstOrDefault(code => code.CountryCode.ToLower() == countryIso);
        }
    }
}
