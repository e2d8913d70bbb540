/*
 * Lists every audio encoding value for the enumeration base, built once in the static constructor
 * before any instance exists.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.VODCatalog.API
{
    public class AudioEncodings : Enumeration<AudioEncoding>
    {
        public static IEnumerable<AudioEncoding> Values;

        public AudioEncodings () : base (Values) { }

        static AudioEncodings ()
        {
            Values = new List<AudioEncoding> { AudioEncoding.MP3, AudioEncoding.AAC };
        }
    }
}
