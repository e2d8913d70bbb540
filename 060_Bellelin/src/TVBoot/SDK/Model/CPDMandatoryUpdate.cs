using System;

namespace Bellelin.TVBoot.SDK.Model
{
    // CPDMandatoryUpdate and CPDMandatoryUpdateAndroid: the 093 copies (093_Bellelin/src/TVBoot/SDK/Model/CPDMandatoryUpdate.cs) are built.
    public class CPDMandatoryUpdateIOS
    {
        public virtual string MinimumVersion { get; set; }
        public virtual Uri UpdateLink { get; set; }
    }

    // CPDMandatoryUpdateWindows: the 093 copy is built.
}
