/*
 * Records one consent of a given ConsentType. Its nullable Value keeps null apart from an explicit
 * false.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataModel.EnumTypes;
using System;

namespace Bellelin.TV.DataModel
{
    public class ConsentDataModel : BaseDataModel, IConsentDataModel
    {
        public ConsentDataModel(string id) : base(id)
        { }

        public ConsentType Type { get; set; }

        public bool? Value { get; set; }
    }
}
