/*
 * Wraps an Android CastDevice as a remote device player. Identity and network details are read
 * straight from the CastDevice. Connect and Disconnect are handed to the GoogleCastPlayer found by
 * unwrapping the decorated player chain. The player passed to the constructor becomes the base
 * DecoratedObject, and OriginalPlayer walks it inward on each call. If the innermost layer is not
 * a GoogleCastPlayer, a NotSupport error result is returned instead.
 */
using System;
using System.Threading.Tasks;

using Android.Gms.Cast;
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.GoogleCast.Discovery;
using Bellelin.GoogleCast.Player;
using Bellelin.GoogleCast.Player.Android;
using Bellelin.GoogleCast.Utils;
using Bellelin.Player;
using Bellelin.Player.API;
using IResult = Bellelin.Player.API.IResult;
using GoogleCastPlayer = Bellelin.GoogleCast.Player.GoogleCastPlayer;

namespace Bellelin.GoogleCast.Device.Android
{
    // Summary:
    //      The GoogleCast device on Android
    public class GoogleCastDevice : DevicePlayer, IGoogleCastDevice
    {
        #region Constructor
        /// <summary>
        /// The device id doubles as the player id, and every instance is registered as a remote
        /// device.
        /// </summary>
        public GoogleCastDevice(CastDevice castDevice, IPlayer googleCastPlayer)
            : base(castDevice.DeviceId, DeviceLocationType.Remote, googleCastPlayer)
        {
            CastDevice = castDevice ?? throw new ArgumentNullException("castDevice");
        }
        #endregion

        #region Protected Properties

        // Summary:
        //      Android CastDevice object
        protected virtual CastDevice CastDevice { get; }

        #endregion

        #region IGoogleCastDevice Implementation

        string IGoogleCastDevice.FriendlyName
        {
            get
            {
                return CastDevice.FriendlyName;
            }
        }

        string IGoogleCastDevice.SwVersion
        {
            get
            {
                return CastDevice.DeviceVersion;
            }
        }

        string IGoogleCastDevice.Manufacturer
        {
            get
            {
                // Fixed value, returned whatever the CastDevice reports; Model below is fixed in
                // the same way.
                return "Google";
            }
        }

        string IGoogleCastDevice.Model
        {
            get
            {
                return "Chromecast";
            }
        }

        string IGoogleCastDevice.ModelVersion
        {
            get
            {
                // Reports the same DeviceVersion string as SwVersion.
                return CastDevice.DeviceVersion;
            }
        }

        string IGoogleCastDevice.DrmClientDeviceId
        {
            get
            {
                return CastDevice.DeviceId;
            }
        }

        string IGoogleCastDevice.IpAddress
        {
            get
            {
                // The address's string form can contain a slash, such as a leading "/" before the
                // numeric address, and every slash is removed from the returned text.
                return CastDevice.IpAddress.ToString().Replace("/", string.Empty);
            }
        }

        string IGoogleCastDevice.PortNumber
        {
            get
            {
                return Convert.ToString(CastDevice.ServicePort);
            }
        }

        #endregion

        #region IRemoteDevice Implementation
        public virtual async Task<IResult> Connect()
        {
            var player = OriginalPlayer();

            // A null player means no GoogleCastPlayer sits at the bottom of the decorator chain,
            // so a NotSupport error result is returned instead of throwing.
            if (player == null)
            {
                return new Result(new GoogleCastError(GoogleCastErrorCode.NotSupport));
            }

            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context, and the player's result is returned unchanged.
            var result = await player.ConnectDevice().ConfigureAwait(false);

            return result;
        }

        public virtual async Task<IResult> Disconnect()
        {
            var player = OriginalPlayer();

            if (player == null)
            {
                return new Result(new GoogleCastError(GoogleCastErrorCode.NotSupport));
            }

            var result = await player.DisconnectDevice().ConfigureAwait(false);

            return result;  
        }
        #endregion

        #region Protected Methods

        // Description:
        //      Get the original player object which is decorated by other player SDK objects
        protected virtual GoogleCastPlayer OriginalPlayer()
        {
            // Peels one layer per pass, testing IDecorator first and IDecoratorPattern only when
            // that cast fails, until the object is neither. For example, an IDecorator wrapping an
            // IDecoratorPattern wrapping a GoogleCastPlayer takes two passes and ends on the
            // GoogleCastPlayer. A null DecoratedObject fails both casts and ends the loop.
            IPlayer googleCastPlayer = DecoratedObject;

            IDecoratorPattern<IPlayer> decorator = null;

            IDecorator<IPlayer> iDecorator = null;

            while ((iDecorator = googleCastPlayer as IDecorator<IPlayer>) != null
                || (decorator = googleCastPlayer as IDecoratorPattern<IPlayer>) != null)
            {
                if (iDecorator != null)
                {
                    googleCastPlayer = iDecorator.DecoratedObject;
                }
                else
                {
                    googleCastPlayer = decorator.DecoratedObject;
                }
            }

            // Null when the innermost object is not a GoogleCastPlayer, which Connect and
            // Disconnect turn into NotSupport.
            return googleCastPlayer as GoogleCastPlayer;
        }
        #endregion
    }
}
