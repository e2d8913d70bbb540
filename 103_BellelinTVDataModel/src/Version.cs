/*
 * Represents a version known by a settable Id; unlike most models here, Id raises no change
 * notification. Its explicit interface members defer to Id, and Equals returns false whenever Id
 * is null.
 */
using System;
using SELTEREL.JSON;
using Bellelin.TV.Core;

namespace Bellelin.TV.DataModel
{
    public partial class Version : BaseNotifyPropertyChanged, IVersion
    {
        #region Constructor

        #region Version(void)
        public Version() : base(true)
        {
        }
        #endregion

        #endregion

        #region Properties

        #region Id
        public String Id { get; set; }
        #endregion

        #endregion

        String Bellelin.Core.Identification.IIdentifiable<String>.Id
        {
            get
            {
                return Id;
            }
        }

        Boolean IEquatable<String>.Equals(String other)
        {
            return Id?.Equals(other) ?? false;
        }
    }
}
