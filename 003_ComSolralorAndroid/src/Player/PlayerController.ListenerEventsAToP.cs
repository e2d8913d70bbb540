/*
 * Exposes the player controller's Java listener callbacks as .NET events by mapping each listener
 * interface onto one or more C# events. For each listener interface, one implementor object is
 * created when any of its events is first subscribed to. It is registered through the matching
 * Add…Listener method and kept in a weak reference field. Later subscriptions to any event of that
 * interface reuse the same implementor and only attach another delegate. Unsubscribing detaches
 * the delegate; once the implementor reports that no handlers remain, it is unregistered through
 * the matching Remove…Listener call and the field is cleared.
 */
using System;

namespace Com.Solralor.Android.Player {

	[global::Android.Runtime.RegisterAttribute ("com/solralor/android/player/PlayerController", DoNotGenerateAcw=true)]
	public partial class PlayerController : global::Java.Lang.Object {
		/// <summary>
		/// Weak handle to the audio renderer listener implementor, and null until the first
		/// subscription. Because the reference is weak, this field alone does not keep the
		/// implementor alive. If its target is gone, the next subscription creates and registers a
		/// new one.
		/// </summary>
		WeakReference? weak_implementor_AddAudioRendererListener;

		/// <summary>
		/// Raised through the audio renderer listener's system time mismatch callback. It is the
		/// only event in this file on that interface, so its first add registers the listener and
		/// removing its last handler unregisters it.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.SystemTimeUsMismatchEventArgs> SystemTimeUsMismatch {
			add {
				// EventHelper creates and registers an implementor only when the weak field is
				// empty or dead, then adds the delegate. Subscribing the same handler twice
				// therefore attaches it twice but registers the listener once.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IAudioRendererListener, global::Com.Solralor.Android.Player.IAudioRendererListenerImplementor> (
						ref weak_implementor_AddAudioRendererListener,
						__CreateIAudioRendererListenerImplementor,
						AddAudioRendererListener,
						__h => __h.OnSystemTimeUsMismatchHandler += value
				);
			}
			remove {
				// Detaches the delegate first, then asks __IsEmpty whether any handler remains.
				// RemoveAudioRendererListener is called only when none does, and the weak field is
				// then cleared.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IAudioRendererListener, global::Com.Solralor.Android.Player.IAudioRendererListenerImplementor> (
						ref weak_implementor_AddAudioRendererListener,
						global::Com.Solralor.Android.Player.IAudioRendererListenerImplementor.__IsEmpty,
						(__v) => RemoveAudioRendererListener (__v),
						__h => __h.OnSystemTimeUsMismatchHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper and invoked only when a new implementor is needed. It
		/// passes this controller into the implementor's constructor.
		/// </summary>
		global::Com.Solralor.Android.Player.IAudioRendererListenerImplementor __CreateIAudioRendererListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.IAudioRendererListenerImplementor (this);
		}

		/// <summary>
		/// One field serves all three catchup events. Subscribing to CatchupEnded, CatchupSeek and
		/// CatchupStarted in any order results in a single ICatchupListener registration.
		/// </summary>
		WeakReference? weak_implementor_AddCatchupListener;

		/// <summary>
		/// Uses the plain EventHandler type, so no event-specific arguments are carried. It hooks
		/// OnCatchupEndedHandler on the shared catchup implementor.
		/// </summary>
		public event global::System.EventHandler CatchupEnded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.ICatchupListener, global::Com.Solralor.Android.Player.ICatchupListenerImplementor> (
						ref weak_implementor_AddCatchupListener,
						__CreateICatchupListenerImplementor,
						AddCatchupListener,
						__h => __h.OnCatchupEndedHandler += value
				);
			}
			remove {
				// The catchup listener is unregistered only after the last handler of all three
				// catchup events is gone. Removing CatchupEnded handlers while CatchupSeek or
				// CatchupStarted still has subscribers keeps it registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.ICatchupListener, global::Com.Solralor.Android.Player.ICatchupListenerImplementor> (
						ref weak_implementor_AddCatchupListener,
						global::Com.Solralor.Android.Player.ICatchupListenerImplementor.__IsEmpty,
						(__v) => RemoveCatchupListener (__v),
						__h => __h.OnCatchupEndedHandler -= value
				);
			}
		}

		/// <summary>
		/// Attaches to OnCatchupSeekHandler on the same implementor as CatchupEnded. Whichever of
		/// the three events is subscribed first triggers AddCatchupListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.CatchupSeekEventArgs> CatchupSeek {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.ICatchupListener, global::Com.Solralor.Android.Player.ICatchupListenerImplementor> (
						ref weak_implementor_AddCatchupListener,
						__CreateICatchupListenerImplementor,
						AddCatchupListener,
						__h => __h.OnCatchupSeekHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.ICatchupListener, global::Com.Solralor.Android.Player.ICatchupListenerImplementor> (
						ref weak_implementor_AddCatchupListener,
						global::Com.Solralor.Android.Player.ICatchupListenerImplementor.__IsEmpty,
						(__v) => RemoveCatchupListener (__v),
						__h => __h.OnCatchupSeekHandler -= value
				);
			}
		}

		/// <summary>
		/// Third event on the catchup implementor, carrying CatchupStartedEventArgs through
		/// OnCatchupStartedHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.CatchupStartedEventArgs> CatchupStarted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.ICatchupListener, global::Com.Solralor.Android.Player.ICatchupListenerImplementor> (
						ref weak_implementor_AddCatchupListener,
						__CreateICatchupListenerImplementor,
						AddCatchupListener,
						__h => __h.OnCatchupStartedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.ICatchupListener, global::Com.Solralor.Android.Player.ICatchupListenerImplementor> (
						ref weak_implementor_AddCatchupListener,
						global::Com.Solralor.Android.Player.ICatchupListenerImplementor.__IsEmpty,
						(__v) => RemoveCatchupListener (__v),
						__h => __h.OnCatchupStartedHandler -= value
				);
			}
		}

		/// <summary>
		/// Shared factory for the three catchup events. Because EventHelper checks the weak field
		/// first, this runs again only after the field has been cleared by unregistration or its
		/// target has been collected.
		/// </summary>
		global::Com.Solralor.Android.Player.ICatchupListenerImplementor __CreateICatchupListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.ICatchupListenerImplementor (this);
		}

		/// <summary>
		/// Weak handle for the custom DASH event listener. Its unregister callback below throws
		/// instead of removing the listener.
		/// </summary>
		WeakReference? weak_implementor_AddCustomDashEventListener;

		/// <summary>
		/// On first use, subscribing registers the listener through AddCustomDashEventListener and
		/// attaches the delegate to the implementor's single Handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.CustomDashEventEventArgs> CustomDashEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.ICustomDashEventListener, global::Com.Solralor.Android.Player.ICustomDashEventListenerImplementor> (
						ref weak_implementor_AddCustomDashEventListener,
						__CreateICustomDashEventListenerImplementor,
						AddCustomDashEventListener,
						__h => __h.Handler += value
				);
			}
			remove {
				// The unregister callback throws NotSupportedException instead of calling a remove
				// method. EventHelper reaches it only after the delegate is detached and __IsEmpty
				// reports no handlers. So removing the final handler raises that exception, while
				// removing any earlier one returns normally.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.ICustomDashEventListener, global::Com.Solralor.Android.Player.ICustomDashEventListenerImplementor> (
						ref weak_implementor_AddCustomDashEventListener,
						global::Com.Solralor.Android.Player.ICustomDashEventListenerImplementor.__IsEmpty,
						(__v) =>  {throw new System.NotSupportedException ("Cannot unregister from Com.Solralor.Android.Player.ICustomDashEventListener.AddCustomDashEventListener");},
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory for the custom DASH implementor, invoked on a subscription while the weak field
		/// is empty or dead.
		/// </summary>
		global::Com.Solralor.Android.Player.ICustomDashEventListenerImplementor __CreateICustomDashEventListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.ICustomDashEventListenerImplementor (this);
		}

		/// <summary>
		/// Shared by LicenseKeysChanged, LicenseKeysLoaded and LicenseLoadError, which all map onto
		/// one IDrmEventListener implementor from the Drm namespace.
		/// </summary>
		WeakReference? weak_implementor_AddDrmEventListener;

		/// <summary>
		/// Plain EventHandler event wired to OnLicenseKeysChangedHandler. Subscribing here also
		/// registers the DRM listener if no live implementor is held yet.
		/// </summary>
		public event global::System.EventHandler LicenseKeysChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Drm.IDrmEventListener, global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor> (
						ref weak_implementor_AddDrmEventListener,
						__CreateIDrmEventListenerImplementor,
						AddDrmEventListener,
						__h => __h.OnLicenseKeysChangedHandler += value
				);
			}
			remove {
				// Unregisters through RemoveDrmEventListener only when the implementor holds no
				// handler for any of its three DRM events.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Drm.IDrmEventListener, global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor> (
						ref weak_implementor_AddDrmEventListener,
						global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor.__IsEmpty,
						(__v) => RemoveDrmEventListener (__v),
						__h => __h.OnLicenseKeysChangedHandler -= value
				);
			}
		}

		/// <summary>
		/// Second DRM event, also without arguments, attached to OnLicenseKeysLoadedHandler.
		/// </summary>
		public event global::System.EventHandler LicenseKeysLoaded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Drm.IDrmEventListener, global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor> (
						ref weak_implementor_AddDrmEventListener,
						__CreateIDrmEventListenerImplementor,
						AddDrmEventListener,
						__h => __h.OnLicenseKeysLoadedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Drm.IDrmEventListener, global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor> (
						ref weak_implementor_AddDrmEventListener,
						global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor.__IsEmpty,
						(__v) => RemoveDrmEventListener (__v),
						__h => __h.OnLicenseKeysLoadedHandler -= value
				);
			}
		}

		/// <summary>
		/// Carries LicenseLoadErrorEventArgs from the Drm namespace rather than the Player one,
		/// matching the listener interface it binds.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Drm.LicenseLoadErrorEventArgs> LicenseLoadError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Drm.IDrmEventListener, global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor> (
						ref weak_implementor_AddDrmEventListener,
						__CreateIDrmEventListenerImplementor,
						AddDrmEventListener,
						__h => __h.OnLicenseLoadErrorHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Drm.IDrmEventListener, global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor> (
						ref weak_implementor_AddDrmEventListener,
						global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor.__IsEmpty,
						(__v) => RemoveDrmEventListener (__v),
						__h => __h.OnLicenseLoadErrorHandler -= value
				);
			}
		}

		/// <summary>
		/// Creates the DRM implementor handed to AddDrmEventListener. That same instance then
		/// receives handlers for all three DRM events.
		/// </summary>
		global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor __CreateIDrmEventListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Drm.IDrmEventListenerImplementor (this);
		}

		/// <summary>
		/// Shared by the audio, subtitle and video format change events, each of which attaches to
		/// its own handler on one IFormatChangeListener implementor.
		/// </summary>
		WeakReference? weak_implementor_AddFormatChangeListener;

		/// <summary>
		/// Attaches to OnAudioFormatChangeHandler. Whichever format change event is subscribed
		/// first registers the listener through AddFormatChangeListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.AudioFormatChangeEventArgs> AudioFormatChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IFormatChangeListener, global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor> (
						ref weak_implementor_AddFormatChangeListener,
						__CreateIFormatChangeListenerImplementor,
						AddFormatChangeListener,
						__h => __h.OnAudioFormatChangeHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IFormatChangeListener, global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor> (
						ref weak_implementor_AddFormatChangeListener,
						global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor.__IsEmpty,
						(__v) => RemoveFormatChangeListener (__v),
						__h => __h.OnAudioFormatChangeHandler -= value
				);
			}
		}

		/// <summary>
		/// Subtitle counterpart, hooking OnSubtitleFormatChangeHandler on the same implementor as
		/// AudioFormatChange.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.SubtitleFormatChangeEventArgs> SubtitleFormatChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IFormatChangeListener, global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor> (
						ref weak_implementor_AddFormatChangeListener,
						__CreateIFormatChangeListenerImplementor,
						AddFormatChangeListener,
						__h => __h.OnSubtitleFormatChangeHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IFormatChangeListener, global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor> (
						ref weak_implementor_AddFormatChangeListener,
						global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor.__IsEmpty,
						(__v) => RemoveFormatChangeListener (__v),
						__h => __h.OnSubtitleFormatChangeHandler -= value
				);
			}
		}

		/// <summary>
		/// Video counterpart. Removing its last handler unregisters the format change listener only
		/// if the audio and subtitle events have no handlers left either.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.VideoFormatChangeEventArgs> VideoFormatChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IFormatChangeListener, global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor> (
						ref weak_implementor_AddFormatChangeListener,
						__CreateIFormatChangeListenerImplementor,
						AddFormatChangeListener,
						__h => __h.OnVideoFormatChangeHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IFormatChangeListener, global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor> (
						ref weak_implementor_AddFormatChangeListener,
						global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor.__IsEmpty,
						(__v) => RemoveFormatChangeListener (__v),
						__h => __h.OnVideoFormatChangeHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory for the format change implementor shared by the three events above.
		/// </summary>
		global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor __CreateIFormatChangeListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.IFormatChangeListenerImplementor (this);
		}

		/// <summary>
		/// Weak handle for the HTTP listener from the Network namespace, backing only the Http
		/// event.
		/// </summary>
		WeakReference? weak_implementor_AddHttpListener;

		/// <summary>
		/// Attaches to the implementor's single Handler, so one delegate list receives every
		/// HttpEventArgs callback.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Network.HttpEventArgs> Http {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Network.IHttpListener, global::Com.Solralor.Android.Network.IHttpListenerImplementor> (
						ref weak_implementor_AddHttpListener,
						__CreateIHttpListenerImplementor,
						AddHttpListener,
						__h => __h.Handler += value
				);
			}
			remove {
				// Removing the last Http handler calls RemoveHttpListener and clears this field,
				// so a later subscription registers a new implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Network.IHttpListener, global::Com.Solralor.Android.Network.IHttpListenerImplementor> (
						ref weak_implementor_AddHttpListener,
						global::Com.Solralor.Android.Network.IHttpListenerImplementor.__IsEmpty,
						(__v) => RemoveHttpListener (__v),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory for the HTTP implementor, used only when no live one is held in the weak field.
		/// </summary>
		global::Com.Solralor.Android.Network.IHttpListenerImplementor __CreateIHttpListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Network.IHttpListenerImplementor (this);
		}

		/// <summary>
		/// Weak handle for the load control listener behind the LoadControl event.
		/// </summary>
		WeakReference? weak_implementor_AddLoadControlListener;

		/// <summary>
		/// Single-handler listener. The delegate goes onto Handler, and on first subscription the
		/// listener is registered through AddLoadControlListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.LoadControlEventArgs> LoadControl {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.ILoadControlListener, global::Com.Solralor.Android.Player.ILoadControlListenerImplementor> (
						ref weak_implementor_AddLoadControlListener,
						__CreateILoadControlListenerImplementor,
						AddLoadControlListener,
						__h => __h.Handler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.ILoadControlListener, global::Com.Solralor.Android.Player.ILoadControlListenerImplementor> (
						ref weak_implementor_AddLoadControlListener,
						global::Com.Solralor.Android.Player.ILoadControlListenerImplementor.__IsEmpty,
						(__v) => RemoveLoadControlListener (__v),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory for the load control implementor, passing this controller to its constructor.
		/// </summary>
		global::Com.Solralor.Android.Player.ILoadControlListenerImplementor __CreateILoadControlListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.ILoadControlListenerImplementor (this);
		}

		/// <summary>
		/// Weak handle for the metadata listener behind the Metadata event.
		/// </summary>
		WeakReference? weak_implementor_AddMetadataListener;

		/// <summary>
		/// Delivers MetadataEventArgs through the implementor's Handler. Registration and
		/// unregistration follow the same first-add and last-remove rule as the other listeners.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.MetadataEventArgs> Metadata {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IMetadataListener, global::Com.Solralor.Android.Player.IMetadataListenerImplementor> (
						ref weak_implementor_AddMetadataListener,
						__CreateIMetadataListenerImplementor,
						AddMetadataListener,
						__h => __h.Handler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IMetadataListener, global::Com.Solralor.Android.Player.IMetadataListenerImplementor> (
						ref weak_implementor_AddMetadataListener,
						global::Com.Solralor.Android.Player.IMetadataListenerImplementor.__IsEmpty,
						(__v) => RemoveMetadataListener (__v),
						__h => __h.Handler -= value
				);
			}
		}

		global::Com.Solralor.Android.Player.IMetadataListenerImplementor __CreateIMetadataListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.IMetadataListenerImplementor (this);
		}

		/// <summary>
		/// Weak handle for the period change listener behind PeriodChanged.
		/// </summary>
		WeakReference? weak_implementor_AddPeriodChangedListener;

		/// <summary>
		/// Attaches to Handler on the period change implementor, which is registered through
		/// AddPeriodChangedListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.PeriodChangedEventArgs> PeriodChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPeriodChangedListener, global::Com.Solralor.Android.Player.IPeriodChangedListenerImplementor> (
						ref weak_implementor_AddPeriodChangedListener,
						__CreateIPeriodChangedListenerImplementor,
						AddPeriodChangedListener,
						__h => __h.Handler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPeriodChangedListener, global::Com.Solralor.Android.Player.IPeriodChangedListenerImplementor> (
						ref weak_implementor_AddPeriodChangedListener,
						global::Com.Solralor.Android.Player.IPeriodChangedListenerImplementor.__IsEmpty,
						(__v) => RemovePeriodChangedListener (__v),
						__h => __h.Handler -= value
				);
			}
		}

		global::Com.Solralor.Android.Player.IPeriodChangedListenerImplementor __CreateIPeriodChangedListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.IPeriodChangedListenerImplementor (this);
		}

		/// <summary>
		/// Shared by DestroyEvent and ReleaseEvent, so both lifecycle events use one
		/// IPlayerControllerListener registration.
		/// </summary>
		WeakReference? weak_implementor_AddPlayerControllerListener;

		/// <summary>
		/// Hooks OnDestroyHandler. The controller listener stays registered while either this event
		/// or ReleaseEvent has a handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.DestroyEventArgs> DestroyEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerControllerListener, global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor> (
						ref weak_implementor_AddPlayerControllerListener,
						__CreateIPlayerControllerListenerImplementor,
						AddPlayerControllerListener,
						__h => __h.OnDestroyHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerControllerListener, global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor> (
						ref weak_implementor_AddPlayerControllerListener,
						global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerControllerListener (__v),
						__h => __h.OnDestroyHandler -= value
				);
			}
		}

		/// <summary>
		/// Hooks OnReleaseHandler on the same implementor as DestroyEvent.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.ReleaseEventArgs> ReleaseEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerControllerListener, global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor> (
						ref weak_implementor_AddPlayerControllerListener,
						__CreateIPlayerControllerListenerImplementor,
						AddPlayerControllerListener,
						__h => __h.OnReleaseHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerControllerListener, global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor> (
						ref weak_implementor_AddPlayerControllerListener,
						global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerControllerListener (__v),
						__h => __h.OnReleaseHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory for the controller listener implementor used by both lifecycle events.
		/// </summary>
		global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor __CreateIPlayerControllerListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.IPlayerControllerListenerImplementor (this);
		}

		/// <summary>
		/// Shared by the six player listener events below, from DisplayChanged through
		/// PlaybackPositionChanged, all on one IPlayerListener implementor.
		/// </summary>
		WeakReference? weak_implementor_AddPlayerListener;

		/// <summary>
		/// Attaches to OnDisplayChangedHandler. The first subscription to any of the six player
		/// events creates the implementor through __CreateIPlayerListenerImplementor and registers
		/// it with AddPlayerListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.DisplayChangedEventArgs> DisplayChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnDisplayChangedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						global::Com.Solralor.Android.Player.IPlayerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerListener (__v),
						__h => __h.OnDisplayChangedHandler -= value
				);
			}
		}

		/// <summary>
		/// Duration changes arrive on OnDurationChangedHandler of the shared player implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.DurationChangedEventArgs> DurationChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnDurationChangedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						global::Com.Solralor.Android.Player.IPlayerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerListener (__v),
						__h => __h.OnDurationChangedHandler -= value
				);
			}
		}

		/// <summary>
		/// Attaches to OnErrorHandler. FatalErrorOccurred is separate and has its own handler and
		/// argument type on the same implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnErrorHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						global::Com.Solralor.Android.Player.IPlayerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerListener (__v),
						__h => __h.OnErrorHandler -= value
				);
			}
		}

		/// <summary>
		/// Attaches to OnFatalErrorOccurredHandler and carries FatalErrorOccurredEventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.FatalErrorOccurredEventArgs> FatalErrorOccurred {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnFatalErrorOccurredHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						global::Com.Solralor.Android.Player.IPlayerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerListener (__v),
						__h => __h.OnFatalErrorOccurredHandler -= value
				);
			}
		}

		/// <summary>
		/// Event without arguments on OnFullyBufferedHandler of the player implementor.
		/// </summary>
		public event global::System.EventHandler FullyBuffered {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnFullyBufferedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						global::Com.Solralor.Android.Player.IPlayerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerListener (__v),
						__h => __h.OnFullyBufferedHandler -= value
				);
			}
		}

		/// <summary>
		/// Last of the six player events. RemovePlayerListener runs only once this event and the
		/// other five have no handlers left.
		/// </summary>
		public event global::System.EventHandler<global::Com.Solralor.Android.Player.PlaybackPositionChangedEventArgs> PlaybackPositionChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnPlaybackPositionChangedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerListener, global::Com.Solralor.Android.Player.IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						global::Com.Solralor.Android.Player.IPlayerListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerListener (__v),
						__h => __h.OnPlaybackPositionChangedHandler -= value
				);
			}
		}
	}
}
