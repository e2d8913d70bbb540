/*
 * Represents a Cast SDK CastDevice as a remote DevicePlayer identified by the device's DeviceId.
 * Device details are exposed through explicit IGoogleCastDevice members, with fixed manufacturer
 * and model strings. Connect and Disconnect first find the underlying GoogleCastPlayer by
 * unwrapping decorator layers around the player held by the base class, then delegate to it. If no
 * GoogleCastPlayer is found, they return a PlayerNotInitialized error result.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Cast;
using Bellelin.GoogleCast.Discovery;
using Bellelin.GoogleCast.Player;
using Bellelin.Player;
using Bellelin.Player.API;

namespace Bellelin.GoogleCast.Device.Android
{
    /// <summary>
    /// Device using GoogleCast protocol on Android
    /// </summary>
    public class GoogleCastDevice : DevicePlayer, IGoogleCastDevice
    {
        /// <summary>
        /// CastDevice
        /// </summary>
        protected virtual CastDevice CastDevice { get; }
        
        /// <summary>
        /// IGoogleCastDevice FriendlyName
        /// </summary>
        string IGoogleCastDevice.FriendlyName => CastDevice.FriendlyName;
        
        /// <summary>
        /// IGoogleCastDevice SwVersion
        /// </summary>
        string IGoogleCastDevice.SwVersion => CastDevice.DeviceVersion;

        /// <summary>
        /// IGoogleCastDevice Manufacturer
        /// </summary>
        string IGoogleCastDevice.Manufacturer => "Google";

        /// <summary>
        /// IGoogleCastDevice Model
        /// </summary>
        string IGoogleCastDevice.Model => "Chromecast";

        /// <summary>
        /// IGoogleCastDevice ModelVersion
        /// </summary>
        string IGoogleCastDevice.ModelVersion => CastDevice.DeviceVersion;

        /// <summary>
        /// IGoogleCastDevice DrmClientDeviceId
        /// </summary>
        string IGoogleCastDevice.DrmClientDeviceId => CastDevice.DeviceId;

        /// <summary>
        /// IGoogleCastDevice IpAddress
        /// </summary>
        string IGoogleCastDevice.IpAddress => CastDevice.IpAddress.ToString().Replace("/", string.Empty);

        /// <summary>
        /// IGoogleCastDevice PortNumber
        /// </summary>
        string IGoogleCastDevice.PortNumber => Convert.ToString(CastDevice.ServicePort);

        /// <summary>
        /// Google Cast Device
        /// </summary>
        /// <param name="castDevice">CastDevice</param>
        /// <param name="googleCastPlayer">Player</param>
		public GoogleCastDevice(CastDevice castDevice, IPlayer googleCastPlayer)
            : base(castDevice.DeviceId,DeviceLocationType.Remote, googleCastPlayer)
        {
            // The device is kept so the IGoogleCastDevice members can read its name, version, id,
            // address and port.
            CastDevice = castDevice ?? throw new ArgumentNullException(nameof(castDevice));
        }

        /// <summary>
        /// Connect
        /// </summary>
        public virtual async Task<IResult> Connect()
        {
            // If unwrapping does not end at a GoogleCastPlayer, this returns an error result
            // instead of throwing.
            var originalPlayer = OriginalPlayer();
            if (originalPlayer == null)
            {
                return new Result(new GoogleCastError(GoogleCastErrorCode.PlayerNotInitialized));
            }
            var result = await originalPlayer.ConnectDevice().ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Disconnect
        /// </summary>
        public virtual async Task<IResult> Disconnect()
        {
            // Uses the same lookup and the same PlayerNotInitialized result as Connect.
            var originalPlayer = OriginalPlayer();
            if (originalPlayer == null)
            {
                return new Result(new GoogleCastError(GoogleCastErrorCode.PlayerNotInitialized));
            }          
             var result = await originalPlayer.DisconnectDevice().ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// OriginalPlayer
        /// </summary>
        protected virtual GoogleCastPlayer OriginalPlayer()
        {
            // Starts from the DecoratedObject of the Player base class, which is the outermost
            // layer of the player chain.
            IPlayer player = ((Bellelin.Player.Player)this).DecoratedObject;

            Core.DecoratorPattern.IDecorator<IPlayer> decorator = null;
            Core.IDecoratorPattern<IPlayer> decoratorPattern = null;
            // Each pass replaces player with its inner DecoratedObject, checking IDecorator before
            // IDecoratorPattern. The loop stops at the first object that implements neither. For
            // example, with A wrapping B wrapping a GoogleCastPlayer, two passes reach the
            // GoogleCastPlayer.
            while ( (decorator = player as Core.DecoratorPattern.IDecorator<IPlayer>) != null ||
                    (decoratorPattern = player as Core.IDecoratorPattern<IPlayer>) != null
                )
            {
                if (decorator != null)
                {
                    player = decorator.DecoratedObject;
                }
                else
                {
                    player = decoratorPattern.DecoratedObject;
                }
            }
            // Evaluates to null if the innermost object is not a GoogleCastPlayer. Connect and
            // Disconnect check for that null.
            return player as GoogleCastPlayer;
        }
    }
}
