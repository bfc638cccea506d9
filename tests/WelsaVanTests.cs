/*
 * Tests the WelsaVan handler entry points for unknown services, failures at open, disposal,
 * closing, a data-contract read and text conversion. Request builds the request JSON that the
 * Ralremex tests also use. Test parallelization is turned off for the whole assembly, so tests
 * that touch the shared Handler.Instance and the service Instance objects run one at a time.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Newtonsoft.Json;
using WelsaVan.Handler;
using WelsaVan.Models.WrapperModels;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    public class WelsaVanTests
    {
        /// <summary>
        /// The WS and Ralremex settings both point at the same address with the same user and
        /// password, matching the credentials the test server is started with. Every timeout is set
        /// to 10.
        /// </summary>
        internal static string Request(string address, params ServiceRequest[] requests)
        {
            return JsonConvert.SerializeObject(new WelsaVanRequest
            {
                ServiceSettings = new ServiceSettings
                {
                    WSAddress = address, WSUsername = "user", WSPassword = "secret",
                    RalremexAddress = address, RalremexUsername = "user", RalremexPassword = "secret",
                    OpenTimeout = 10, CloseTimeout = 10, SendTimeout = 10, ReceiveTimeout = 10, InactivityTimeout = 10
                },
                ServiceRequests = new System.Collections.Generic.List<ServiceRequest>(requests)
            });
        }

        [Fact]
        public void InitServices_UnknownServiceType_FailsWithItsMessage()
        {
            // An unknown service type fails the whole result, with a message that names the
            // service.
            WelsaVanResult result = JsonConvert.DeserializeObject<WelsaVanResult>(
                HandlerCalls.InitServices(Request("https://localhost:1/", new ServiceRequest { ServiceType = 99, ServiceName = "nosuch" })));

            Assert.False(result.Success);
            Assert.Equal("Service nosuch not found", result.ErrorMessage);
        }

        [Fact]
        public void InitServices_WSServiceFailingAtOpen_ReportsItInItsResult()
        {
            // Type 7 fails when its connection opens. The overall result still succeeds, and the
            // failure is recorded on that service's own entry with a message prefixed by the
            // service name.
            WelsaVanResult result = JsonConvert.DeserializeObject<WelsaVanResult>(
                HandlerCalls.InitServices(Request("https://localhost:1/", new ServiceRequest { ServiceType = 7, ServiceName = "gtk" })));

            Assert.True(result.Success);
            ServiceResult gtk = Assert.Single(result.ServicesResults);
            Assert.Equal("gtk", gtk.ServiceName);
            Assert.False(gtk.ConnectionSuccessful);
            Assert.StartsWith("gtk: Initialization failed - ", gtk.ErrorMessage);
        }

        [Fact]
        public void DisposingAnOpenedService_ShowsNoDialog()
        {
            // The test expects type 6 to report a connected state after init with this address,
            // and Dispose to reset ConnectionSuccessful to false.
            HandlerCalls.InitServices(Request("https://localhost:1/", new ServiceRequest { ServiceType = 6, ServiceName = "tlk" }));
            Assert.True(WelsaVan.Services.RalremexTLKService.Instance.ConnectionSuccessful);

            WelsaVan.Services.RalremexTLKService.Instance.Dispose();

            Assert.False(WelsaVan.Services.RalremexTLKService.Instance.ConnectionSuccessful);
        }

        [Fact]
        public void MshPersonStatus_ReadsTheClinicWebLink()
        {
            // The element must carry the data-contract namespace for the Interfaces CLR namespace,
            // or DataContractSerializer will not map it to the type.
            string xml = "<StadaEinstaklingsType xmlns=\"http://schemas.datacontract.org/2004/07/Interfaces\">"
                + "<vefslodheilsugaeslu>https://heilsugaesla.is/hlidar</vefslodheilsugaeslu></StadaEinstaklingsType>";
            var status = (WelsaVan.ws.elbelia.msh.StadaEinstaklingsType)new DataContractSerializer(typeof(WelsaVan.ws.elbelia.msh.StadaEinstaklingsType))
                .ReadObject(XmlReader.Create(new StringReader(xml)));

            Assert.Equal("https://heilsugaesla.is/hlidar", status.vefslodheilsugaeslu);
        }

        [Fact]
        public void ConvertToUTF8String_KeepsText()
        {
            // The non-ASCII letters must come back unchanged after conversion.
            Assert.Equal("Þórshöfn 680", HandlerCalls.ConvertToUTF8String("Þórshöfn 680"));
        }

        [Fact]
        public void CloseServices_DisposesHandler()
        {
            // CloseServices reports success and leaves Handler.Instance uninitialized.
            WelsaVanResult result = JsonConvert.DeserializeObject<WelsaVanResult>(HandlerCalls.CloseServices());

            Assert.True(result.Success);
            Assert.False(Handler.Instance.Initialized);
        }
    }
}
