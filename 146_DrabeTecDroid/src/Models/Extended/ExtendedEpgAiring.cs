/*
 * Extends the UI EPG airing so it keeps the domain airing it was built from and exposes it through
 * IContainer. The public constructor requires a non-null airing, while the Parcel and
 * Java-reference constructors leave Source unset.
 */
using Android.OS;
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Bellelin.Core.Container;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Models.Extended
{
    public class ExtendedEpgAiring : EpgAiring, IContainer<IAiring>
    {
        public virtual IAiring Source { get; private set; }

        public ExtendedEpgAiring(IAiring airing)
        {
            Source = airing ?? throw new ArgumentNullException(nameof(airing));
        }

        protected ExtendedEpgAiring(Parcel @in) : base(@in) { }

        protected ExtendedEpgAiring(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        IAiring IContainer<IAiring>.ContainedItem { get { return Source; } }
    }
}
