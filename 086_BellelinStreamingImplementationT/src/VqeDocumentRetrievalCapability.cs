using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Runnable;
using PeriodicTimer = Bellelin.Core.Timers.TaskBased.PeriodicTimer;
using Bellelin.Streaming.API.InformationModel;
using Bellelin.Streaming.API.Models.RegisterOnChannelsConfigurationChanged;
using Bellelin.Streaming.API.Models.RegisterOnNetworkConfigurationChanged;
using Bellelin.Streaming.API.Models.RegisterOnOverrideConfigurationChanged;
using Bellelin.Streaming.Implementation.TaskBased.Capability.Integration.BTA;
using Bellelin.Streaming.Implementation.TaskBased.FactoryPattern;
using Bellelin.TVCDN.Bridge.TaskBased;
using BTAException = Bellelin.Streaming.Implementation.TaskBased.InformationModel.BTAException;
using BootException = Bellelin.Streaming.Implementation.TaskBased.InformationModel.BootException;
using BrokerException = Bellelin.Streaming.Implementation.TaskBased.InformationModel.BrokerException;
using Error = Bellelin.Streaming.API.InformationModel.Error;

namespace Bellelin.Streaming.Implementation.TaskBased
{
    /// <summary>
    /// Gives the VQE documents of the streaming service: the override configuration of one device
    /// (made from the account information of the BTA and the bandwidth values of the boot
    /// configuration, by VqeOverrideConfigurationSourcesConverter), and the channels and network
    /// configuration documents of the broker CDN. VqeDocumentRetrievalCapabilityBridge serves the
    /// task-based API with it; the application builds one per device identity (MAC address for a
    /// set-top box, account id and device id pair otherwise).
    /// Watchers of a document are told of each new version: while a document has watchers it is
    /// read again every <see cref="PollingInterval"/>, and a version that differs from the one read
    /// before is handed to every watcher.
    /// </summary>
    public class VqeDocumentRetrievalCapability
    {
        // The broker document names of the VQE configuration (the names 067's VQEService reads).
        private const string NetworkConfigurationDocumentName = "VQENETWORKCONFIG";
        private const string ChannelsConfigurationDocumentName = "VQECHANNELCONFIG";

        private readonly object _Lock = new object();
        private readonly Dictionary<Tuple<string, string>, OverrideConfigurationWatch> _OverrideConfigurationWatches = new Dictionary<Tuple<string, string>, OverrideConfigurationWatch>();
        private readonly DocumentWatch<OnChannelsConfigurationChangedDelegate> _ChannelsConfigurationWatch = new DocumentWatch<OnChannelsConfigurationChangedDelegate>();
        private readonly DocumentWatch<OnNetworkConfigurationChangedDelegate> _NetworkConfigurationWatch = new DocumentWatch<OnNetworkConfigurationChangedDelegate>();

        /// <summary>
        /// Only this constructor assigns the fields; the identity provider not used arrives as null.
        /// </summary>
        private VqeDocumentRetrievalCapability(IAccountInfoService btaAccountInfoService,
                                               IBrokerService brokerService,
                                               IValueProvider<string> macAddressProvider,
                                               IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
                                               IValueProvider<Tuple<int, int>> bandwidthValuesProvider,
                                               IConverter<Tuple<int, int, BTAResponseGetAccountInfo_v51, MacAddress>, string> overrideConfigurationSourcesConverter)
        {
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            BrokerService = brokerService ?? throw new ArgumentNullException(nameof(brokerService));
            MacAddressProvider = macAddressProvider;
            AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider;
            BandwidthValuesProvider = bandwidthValuesProvider ?? throw new ArgumentNullException(nameof(bandwidthValuesProvider));
            OverrideConfigurationSourcesConverter = overrideConfigurationSourcesConverter ?? throw new ArgumentNullException(nameof(overrideConfigurationSourcesConverter));
        }

        /// <summary>
        /// For a set-top box: the BTA is asked with the MAC address the provider gives.
        /// </summary>
        public VqeDocumentRetrievalCapability(IAccountInfoService btaAccountInfoService,
                                              IBrokerService brokerService,
                                              IValueProvider<string> macAddressProvider,
                                              IValueProvider<Tuple<int, int>> bandwidthValuesProvider)
            : this(btaAccountInfoService, brokerService, macAddressProvider, null, bandwidthValuesProvider, SingletonFactory.VqeOverrideConfigurationSourcesConverter)
        {
            if (macAddressProvider == null) { throw new ArgumentNullException(nameof(macAddressProvider)); }
        }

        /// <summary>
        /// For other clients: the BTA is asked with the account id (Item1) and device id (Item2).
        /// </summary>
        public VqeDocumentRetrievalCapability(IAccountInfoService btaAccountInfoService,
                                              IBrokerService brokerService,
                                              IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
                                              IValueProvider<Tuple<int, int>> bandwidthValuesProvider)
            : this(btaAccountInfoService, brokerService, null, accountIdAndDeviceIdProvider, bandwidthValuesProvider, SingletonFactory.VqeOverrideConfigurationSourcesConverter)
        {
            if (accountIdAndDeviceIdProvider == null) { throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider)); }
        }

        /// <summary>
        /// How long a watched document rests between two reads.
        /// </summary>
        protected virtual TimeSpan PollingInterval => TimeSpan.FromMinutes(5);

        protected virtual IAccountInfoService BTAAccountInfoService { get; }

        protected virtual IBrokerService BrokerService { get; }

        protected virtual IValueProvider<string> MacAddressProvider { get; }

        protected virtual IValueProvider<Tuple<string, string>> AccountIdAndDeviceIdProvider { get; }

        /// <summary>
        /// The two bandwidth values of the boot configuration (SD, HD) that the converter adds up
        /// with the available overhead bandwidth of the account.
        /// </summary>
        protected virtual IValueProvider<Tuple<int, int>> BandwidthValuesProvider { get; }

        protected virtual IConverter<Tuple<int, int, BTAResponseGetAccountInfo_v51, MacAddress>, string> OverrideConfigurationSourcesConverter { get; }

        /// <summary>
        /// Reads the account information and makes the override configuration of the device with
        /// the given MAC address. The account must be the one the device identity resolves to
        /// (else AccountNotOwned), and the MAC address one of its devices (else UnknownMacAddress).
        /// An error reply of the BTA throws BTAException; missing bandwidth values throw BootException.
        /// </summary>
        public virtual async Task<API.Models.GetOverrideConfiguration.IResponseModel> GetOverrideConfiguration(AccountIdentifier accountIdentifier, MacAddress macAddress, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null) { throw new ArgumentNullException(nameof(accountIdentifier)); }
            if (macAddress == null) { throw new ArgumentNullException(nameof(macAddress)); }

            GetAccountInfoRequestParameters parameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetAccountInfoRequestParameters>(
                AreaSpecificRequestContextFactory.Create(MacAddressProvider != null ? ApplicationArea.STB : ApplicationArea.CPD, MacAddressProvider, AccountIdAndDeviceIdProvider));
            var result = await BTAAccountInfoService.GetAccountInfo(parameters, cancellationToken).ConfigureAwait(false);
            if (result.Response.IsError)
            {
                throw new BTAException(result.Response.Error);
            }

            BTAResponseGetAccountInfo_v51 accountInformation = result.Response.BTAResponse;
            if (accountInformation.AccountInfo?.SubscriberId?.Value != accountIdentifier.Value)
            {
                return new Capability.Models.GetOverrideConfiguration.ErrorResponseModel(Error.AccountNotOwned);
            }

            bool isDeviceOfAccount = accountInformation.DeviceResources?.Any(dr => dr.DeviceReference?.Ref != null && dr.DeviceReference.Ref.Equals(macAddress.Value, StringComparison.OrdinalIgnoreCase)) == true;
            if (!isDeviceOfAccount)
            {
                return new Capability.Models.GetOverrideConfiguration.ErrorResponseModel(Error.UnknownMacAddress);
            }

            Tuple<int, int> bandwidthValues = BandwidthValuesProvider.GetValue();
            if (bandwidthValues == null)
            {
                throw new BootException();
            }

            string document = OverrideConfigurationSourcesConverter.Convert(Tuple.Create(bandwidthValues.Item1, bandwidthValues.Item2, accountInformation, macAddress));
            return new Capability.Models.GetOverrideConfiguration.SuccessResponseModel(document);
        }

        public virtual void RegisterOnOverrideConfigurationChanged(AccountIdentifier accountIdentifier, MacAddress macAddress, OnOverrideConfigurationChangedDelegate onChangedDelegate)
        {
            if (accountIdentifier == null) { throw new ArgumentNullException(nameof(accountIdentifier)); }
            if (macAddress == null) { throw new ArgumentNullException(nameof(macAddress)); }
            if (onChangedDelegate == null) { throw new ArgumentNullException(nameof(onChangedDelegate)); }

            // Keyed by the plain values: the identifiers compare by reference.
            var key = Tuple.Create(accountIdentifier.Value, macAddress.Value);
            lock (_Lock)
            {
                if (!_OverrideConfigurationWatches.TryGetValue(key, out OverrideConfigurationWatch watch))
                {
                    watch = new OverrideConfigurationWatch(accountIdentifier, macAddress);
                    _OverrideConfigurationWatches.Add(key, watch);
                }

                watch.Delegates.Add(onChangedDelegate);
                if (watch.Timer == null)
                {
                    watch.Timer = StartWatch(async () =>
                    {
                        var response = await GetOverrideConfiguration(watch.AccountIdentifier, watch.MacAddress, null).ConfigureAwait(false);
                        if (response is API.Models.GetOverrideConfiguration.ISuccessResponseModel success)
                        {
                            foreach (var d in watch.TakeChange(success.OverrideConfigurationDocument, _Lock))
                            {
                                d(watch.AccountIdentifier, watch.MacAddress, success.OverrideConfigurationDocument);
                            }
                        }
                    });
                }
            }
        }

        public virtual void UnregisterOnOverrideConfigurationChanged(AccountIdentifier accountIdentifier, MacAddress macAddress, OnOverrideConfigurationChangedDelegate onChangedDelegate)
        {
            if (accountIdentifier == null) { throw new ArgumentNullException(nameof(accountIdentifier)); }
            if (macAddress == null) { throw new ArgumentNullException(nameof(macAddress)); }

            var key = Tuple.Create(accountIdentifier.Value, macAddress.Value);
            lock (_Lock)
            {
                if (_OverrideConfigurationWatches.TryGetValue(key, out OverrideConfigurationWatch watch))
                {
                    watch.Delegates.Remove(onChangedDelegate);
                    if (watch.Delegates.Count == 0)
                    {
                        watch.Stop();
                        _OverrideConfigurationWatches.Remove(key);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every watcher of the override configuration of this account and MAC address.
        /// </summary>
        public virtual void UnregisterOnOverrideConfigurationChanged(AccountIdentifier accountIdentifier, MacAddress macAddress)
        {
            if (accountIdentifier == null) { throw new ArgumentNullException(nameof(accountIdentifier)); }
            if (macAddress == null) { throw new ArgumentNullException(nameof(macAddress)); }

            var key = Tuple.Create(accountIdentifier.Value, macAddress.Value);
            lock (_Lock)
            {
                if (_OverrideConfigurationWatches.TryGetValue(key, out OverrideConfigurationWatch watch))
                {
                    watch.Stop();
                    _OverrideConfigurationWatches.Remove(key);
                }
            }
        }

        /// <summary>
        /// Reads the channels configuration document of the broker CDN; a failed read throws BrokerException.
        /// </summary>
        public virtual async Task<API.Models.GetChannelsConfiguration.IResponseModel> GetChannelsConfiguration(CancellationToken? cancellationToken)
        {
            string document = await GetBrokerDocument(ChannelsConfigurationDocumentName, cancellationToken).ConfigureAwait(false);
            return new Capability.Models.GetChannelsConfiguration.ResponseModel(document);
        }

        public virtual void RegisterOnChannelsConfigurationChanged(OnChannelsConfigurationChangedDelegate onChangedDelegate)
        {
            if (onChangedDelegate == null) { throw new ArgumentNullException(nameof(onChangedDelegate)); }

            RegisterOnBrokerDocumentChanged(_ChannelsConfigurationWatch, onChangedDelegate, ChannelsConfigurationDocumentName, (d, document) => d(document));
        }

        public virtual void UnregisterOnChannelsConfigurationChanged(OnChannelsConfigurationChangedDelegate onChangedDelegate)
        {
            UnregisterOnBrokerDocumentChanged(_ChannelsConfigurationWatch, onChangedDelegate);
        }

        /// <summary>
        /// Reads the network configuration document of the broker CDN; a failed read throws BrokerException.
        /// </summary>
        public virtual async Task<API.Models.GetNetworkConfiguration.IResponseModel> GetNetworkConfiguration(CancellationToken? cancellationToken)
        {
            string document = await GetBrokerDocument(NetworkConfigurationDocumentName, cancellationToken).ConfigureAwait(false);
            return new Capability.Models.GetNetworkConfiguration.ResponseModel(document);
        }

        public virtual void RegisterOnNetworkConfigurationChanged(OnNetworkConfigurationChangedDelegate onChangedDelegate)
        {
            if (onChangedDelegate == null) { throw new ArgumentNullException(nameof(onChangedDelegate)); }

            RegisterOnBrokerDocumentChanged(_NetworkConfigurationWatch, onChangedDelegate, NetworkConfigurationDocumentName, (d, document) => d(document));
        }

        public virtual void UnregisterOnNetworkConfigurationChanged(OnNetworkConfigurationChangedDelegate onChangedDelegate)
        {
            UnregisterOnBrokerDocumentChanged(_NetworkConfigurationWatch, onChangedDelegate);
        }

        private async Task<string> GetBrokerDocument(string name, CancellationToken? cancellationToken)
        {
            var result = await BrokerService.GetBrokerDocument(name, cancellationToken).ConfigureAwait(false);
            if (result == null || result.IsError)
            {
                throw new BrokerException();
            }

            return result.Response;
        }

        private void RegisterOnBrokerDocumentChanged<TDelegate>(DocumentWatch<TDelegate> watch, TDelegate onChangedDelegate, string documentName, Action<TDelegate, string> notify)
        {
            lock (_Lock)
            {
                watch.Delegates.Add(onChangedDelegate);
                if (watch.Timer == null)
                {
                    watch.Timer = StartWatch(async () =>
                    {
                        string document = await GetBrokerDocument(documentName, null).ConfigureAwait(false);
                        foreach (var d in watch.TakeChange(document, _Lock))
                        {
                            notify(d, document);
                        }
                    });
                }
            }
        }

        private void UnregisterOnBrokerDocumentChanged<TDelegate>(DocumentWatch<TDelegate> watch, TDelegate onChangedDelegate)
        {
            lock (_Lock)
            {
                watch.Delegates.Remove(onChangedDelegate);
                if (watch.Delegates.Count == 0)
                {
                    watch.Stop();
                }
            }
        }

        /// <summary>
        /// Starts a timer that reads a document now and then again after each interval. A failed
        /// read is left for the next one, so one error does not end the watch.
        /// </summary>
        private IRunnable StartWatch(Func<Task> readAndNotify)
        {
            IRunnable timer = new PeriodicTimer(PollingInterval, async () =>
            {
                try
                {
                    await readAndNotify().ConfigureAwait(false);
                }
                catch (Exception)
                {
                }
            });
            timer.Start();
            return timer;
        }

        /// <summary>
        /// The watchers of one document and the version of it read last. The first read only sets
        /// that version: watchers hear of versions that differ from one read before.
        /// </summary>
        private class DocumentWatch<TDelegate>
        {
            private bool _HasDocument;
            private string _Document;

            public List<TDelegate> Delegates { get; } = new List<TDelegate>();

            public IRunnable Timer { get; set; }

            /// <summary>
            /// Records the document just read and gives the watchers to tell, none when it did not change.
            /// </summary>
            public List<TDelegate> TakeChange(string document, object syncRoot)
            {
                lock (syncRoot)
                {
                    bool changed = _HasDocument && !string.Equals(_Document, document, StringComparison.Ordinal);
                    _HasDocument = true;
                    _Document = document;
                    return changed ? Delegates.ToList() : new List<TDelegate>();
                }
            }

            public void Stop()
            {
                Timer?.Stop();
                Timer = null;
                _HasDocument = false;
                _Document = null;
            }
        }

        private class OverrideConfigurationWatch : DocumentWatch<OnOverrideConfigurationChangedDelegate>
        {
            public OverrideConfigurationWatch(AccountIdentifier accountIdentifier, MacAddress macAddress)
            {
                AccountIdentifier = accountIdentifier;
                MacAddress = macAddress;
            }

            public AccountIdentifier AccountIdentifier { get; }

            public MacAddress MacAddress { get; }
        }
    }
}
