using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The BTA client library reads the broker's XML replies: a channel list reply is parsed into
    /// the channel model, and a reply carrying an ERROR element is what the services report as an
    /// error (IsError with the parsed code and description) instead of a parsed response.
    /// </summary>
    public class BTATests
    {
        internal static HttpResponse XmlReply(string xml) => new HttpResponse
        {
            StatusCode = StatusCodes.OK,
            Headers = new List<HttpHeader> { new ContentTypeHeader("text/xml") },
            Payload = Encoding.UTF8.GetBytes(xml),
        };

        [Fact]
        public void ChannelListReplyIsParsedIntoChannels()
        {
            var reply = XDocument.Parse(
                "<BTAResponse><Channels>" +
                "<Channel><ChannelId>101</ChannelId><DisplayChannelName>Een</DisplayChannelName><EnableNPVR>true</EnableNPVR></Channel>" +
                "<Channel><ChannelId>102</ChannelId><DisplayChannelName>Canvas</DisplayChannelName><EnableNPVR>false</EnableNPVR></Channel>" +
                "</Channels></BTAResponse>");

            var response = new BTAResponseGetChannels_v410();
            response.Parse(reply);

            Assert.Equal(new[] { 101, 102 }, response.Channels.Select(c => c.ChannelId));
            Assert.Equal(new[] { "Een", "Canvas" }, response.Channels.Select(c => c.DisplayChannelName));
            Assert.Equal(new bool?[] { true, false }, response.Channels.Select(c => c.IsNPVREnabled));
            // No GeoLocate element in the reply: nothing is read for it.
            Assert.Null(response.GeoLocate);
        }

        [Fact]
        public void ErrorReplyIsReportedAsErrorWithItsCode()
        {
            var httpResponse = XmlReply(
                "<BTAResponse><ERROR><ErrorCode>0xbe100004</ErrorCode>" +
                "<ErrorDescription>Mandatory parameter missing</ErrorDescription></ERROR></BTAResponse>");

            var result = new GetServerListResult(httpResponse);

            Assert.True(result.Response.IsError);
            Assert.Equal(Error.ErrorCodeMandatoryParameterMissing, result.Response.Error.Code);
            Assert.Equal("Mandatory parameter missing", result.Response.Error.Description);
            // An error reply is not parsed as a server list.
            Assert.Null(result.Response.BTAResponse);
        }

        [Fact]
        public void ServerListReplyWithoutErrorIsParsed()
        {
            var httpResponse = XmlReply(
                // The broker gives a server's type, name and address as attributes of Server.
                "<BTAResponse><ServerList><Server Type=\"VES\" Name=\"VCAS\" Address=\"vcas.example:8080\"/></ServerList></BTAResponse>");

            var result = new GetServerListResult(httpResponse);

            Assert.False(result.Response.IsError);
            Assert.Null(result.Response.Error);
            var server = Assert.Single(result.Response.BTAResponse.ServerList);
            Assert.Equal(("VES", "VCAS", "vcas.example:8080"), (server.Type, server.Name, server.Address));
        }

        private static T Fake<T>(out List<string> calls, Func<System.Reflection.MethodInfo, object[], object> handler = null)
        {
            object proxy = System.Reflection.DispatchProxy.Create(typeof(T), typeof(VodJobTests.Fake));
            var fake = (VodJobTests.Fake)proxy;
            fake.Handler = handler;
            calls = fake.Calls;
            return (T)proxy;
        }

        /// <summary>
        /// Devices: at log-in the app compares this device with the registered ones; a device that is not among
        /// them differs from the server's record, so its details are sent.
        /// </summary>
        [Fact]
        public async Task DeviceMissingFromTheRegisteredListIsUpdated()
        {
            var deviceList = new GetDeviceListResult(XmlReply(
                "<BTAResponse><MaxPersonalDevices>5</MaxPersonalDevices><RegisteredDevices>" +
                "<Device><DeviceID>tv-2</DeviceID><DeviceName>Kitchen</DeviceName><DeviceType>Personal Device</DeviceType><DeviceMDP>OTT</DeviceMDP></Device>" +
                "</RegisteredDevices></BTAResponse>"));
            var registration = Fake<Bellelin.BTA.Bridge.Services.TaskBased.IDeviceRegistrationService>(out var registrationCalls,
                (m, a) => m.Name == "GetDeviceList" ? Task.FromResult(deviceList) : null);
            var deviceInformation = Fake<Bellelin.BTA.Bridge.Services.TaskBased.IDeviceInformationProvider>(out _,
                (m, a) => Task.FromResult(new Bellelin.BTA.Bridge.Services.TaskBased.DeviceInformation { Id = "tv-1", DeviceName = "Living room" }));
            var parameters = Fake<INetworkTypeSpecificRequestParameters>(out _);
            var factory = Fake<Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>>(out _, (m, a) => Task.FromResult(parameters));
            var networkParameters = Fake<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>>>(out _, (m, a) => Task.FromResult(factory));
            Bellelin.BTA.Bridge.Services.TaskBased.IUpdateDeviceRegistrationManager manager =
                new Bellelin.BTA.Bridge.Services.TaskBased.UpdateDeviceRegistrationManager(networkParameters, deviceInformation, registration);

            await manager.UpdateCurrentDeviceRegistration();

            Assert.Contains("UpdateDevice", registrationCalls);
        }

        /// <summary>
        /// Accounts on the operator's managed network (095 ManagedNetworkAccountService): the account list is asked for
        /// without the account id that the network's parameters carry.
        /// </summary>
        [Fact]
        public async Task AManagedNetworkAccountRequestCarriesNoAccountId()
        {
            var parameters = Fake<INetworkTypeSpecificRequestParameters>(out _, (m, a) =>
            {
                ((BTARequestParameters)a[0]).AccountId = new T_ID("021234567");
                return null;
            });
            var factory = Fake<Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>>(out _, (m, a) => Task.FromResult(parameters));
            var networkParameters = Fake<Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>>>(out _, (m, a) => Task.FromResult(factory));
            GetAccountInfoRequestParameters asked = null;
            var accountInfo = Fake<Bellelin.BTA.Bridge.Services.TaskBased.IAccountInfoService>(out _, (m, a) =>
            {
                asked = (GetAccountInfoRequestParameters)a[0];
                return Task.FromResult(new GetAccountInfoResult(XmlReply("<BTAResponse />")));
            });
            Bellelin.TV.Services.AccountService.IAccountService service = new Bellelin.TV.BTAIntegration.Services.AccountService.ManagedNetworkAccountService(
                networkParameters, accountInfo, Fake<Bellelin.BTA.Bridge.Services.TaskBased.IUserInformationManagementService>(out _));

            await service.GetAccounts(null);

            Assert.NotNull(asked);
            Assert.Null(asked.AccountId);
        }

        /// <summary>
        /// Devices: the device list reply also says when the next registration exception expires, a tick count.
        /// </summary>
        [Fact]
        public void DeviceListReplyReadsWhenTheNextRegistrationExceptionExpires()
        {
            var result = new GetDeviceListResult(XmlReply(
                "<BTAResponse><MaxPersonalDevices>5</MaxPersonalDevices><RegisteredDevices>" +
                "<Device><DeviceID>tv-2</DeviceID><DeviceName>Kitchen</DeviceName><DeviceType>Personal Device</DeviceType><DeviceMDP>OTT</DeviceMDP></Device>" +
                "</RegisteredDevices><RegistrationExceptions><CurrentRegistrationExceptions>0</CurrentRegistrationExceptions>" +
                "<MaxExceptionsReachedDevices /><MaxRegistrationExceptions>6</MaxRegistrationExceptions>" +
                "<NextExpiration>635968512000000000</NextExpiration></RegistrationExceptions></BTAResponse>"));

            var exceptions = result.Response.BTAResponse.RegistrationExceptions;

            Assert.Equal(6, exceptions.MaxNumberOfRegistrations);
            Assert.Equal(new DateTime(2016, 4, 21, 16, 0, 0, DateTimeKind.Utc), exceptions.ExpiresAt);
        }
    }
}
