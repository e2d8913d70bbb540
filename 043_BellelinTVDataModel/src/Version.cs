/*
 * Version entry identified by a string Id. The explicit interface members expose the same Id.
 */
namespace Bellelin.TV.DataModel {

    using System;

	using Selberio.Core;
    using SELTEREL.JSON;
    using Bellelin.TV.Core;

    public partial class Version : BaseNotifyPropertyChanged, IVersion {

        public Version() : base(true) { }

        public string Id { get; set; }

        string Bellelin.Core.Identification.IIdentifiable<string>.Id {
            get { return this.Id; }
        }

        /// <summary>
        /// The null-conditional result is compared to true, so a null Id gives false. For example,
        /// Id null against null is false.
        /// </summary>
        bool IEquatable<string>.Equals(string other) {
            return this.Id?.Equals(other) == true;
        }
    }
}
