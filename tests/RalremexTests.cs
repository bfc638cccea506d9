/*
 * Runs batches of service calls through HandlerCalls.GetResult and InitServices against an
 * SIServer started with a fixed user, password and certificate. Each test builds request JSON with
 * WelsaVanTests.Request, using Service and Call to wrap types, names and serialized request
 * objects. The reply comes back as WelsaVanResult, holding ServiceResult entries per service and
 * ServiceCallResult entries per call, and each call's Result is itself JSON. The tests show that
 * call results keep the order of the calls and that one failing call does not stop the rest of the
 * batch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelsaVan.Handler;
using WelsaVan.Models.WrapperModels;
using Xunit;

namespace Backend.Tests
{
    /// <summary>The Ralremex calls through HandlerCalls, answered by the stand-in server (stubs/SIServer) on a free port.</summary>
    public class RalremexTests : IDisposable
    {
        private readonly SIServer.Server _server;
        private readonly string _address;

        public RalremexTests()
        {
            // Port 0 lets the server take any free port, which is read back through Port to build
            // the address. The pfx certificate is loaded from the test output folder.
            _server = new SIServer.Server(0, "user", "secret", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localhost.pfx"));
            _server.Start();
            _address = "https://localhost:" + _server.Port + "/";
        }

        /// <summary>
        /// xUnit creates a new class instance for each test, so each test starts and stops its own
        /// server.
        /// </summary>
        public void Dispose()
        {
            _server.Stop();
        }

        private static ServiceRequest Service(int type, string name, params ServiceCall[] calls)
        {
            return new ServiceRequest { ServiceType = type, ServiceName = name, ServiceCalls = calls.ToList() };
        }

        private static ServiceCall Call(int type, string name, object request)
        {
            // The request is double-encoded: the object becomes a JSON string inside the outer
            // request JSON.
            return new ServiceCall { CallType = type, CallName = name, Request = JsonConvert.SerializeObject(request) };
        }

        private static List<ServiceResult> GetResult(string requestJson)
        {
            WelsaVanResult result = JsonConvert.DeserializeObject<WelsaVanResult>(HandlerCalls.GetResult(requestJson));
            // The batch as a whole must succeed, and its error message is shown if it does not.
            Assert.True(result.Success, result.ErrorMessage);
            return result.ServicesResults;
        }

        /// <summary>
        /// The call's success is asserted before Result is parsed, so a failed call reports its own
        /// error message instead of a JSON parse error.
        /// </summary>
        private static JObject Ok(ServiceCallResult call)
        {
            Assert.True(call.Success, call.ErrorMessage);
            return JObject.Parse(call.Result);
        }

        [Fact]
        public void Ldk_StoresFetchesTestsAndRecordsConsent()
        {
            // The first call stores a document given as a file path, and the second call is
            // expected to return the same text. The temp file is removed in finally even when an
            // assertion fails.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "Tilvisun 42");
            try
            {
                List<ServiceCallResult> calls = GetResult(WelsaVanTests.Request(_address, Service(0, "ldk",
                    Call(3, "vistaskjal", new { Sendandi = "s", Starfsmadur = "e", TegundSkjals = 2, Skjal = file }),
                    Call(1, "saekjaskjal", new { Sendandi = "s", Kennitala = "0101302989", Brefanumer = "1", Audkenning = "a" }),
                    Call(0, "profun", new { Sendandi = "s", Starfsmadur = "e" }),
                    Call(2, "upplystsamthykki", new { Sendandi = "s", Starfsmadur = "e", Kennitala = "0101302989", Dagsetning = new DateTime(2026, 12, 1), Igildi = 1 }))))
                    .Single().ServiceCallsResults;

                // Results match calls by index: calls[0] answers the first Call in the request,
                // calls[1] the second, and so on.
                Assert.Equal(1, (int)Ok(calls[0])["skjalanumer_si"]);
                Assert.Equal("Tilvisun 42", (string)Ok(calls[1])["skjal"]);
                Assert.True((int)Ok(calls[2])["radnumer_si"] > 0);
                Assert.Equal(1, (int)Ok(calls[3])["tokst"]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Sfr_TestsPatientStatusAndStoresDocument()
        {
            List<ServiceCallResult> calls = GetResult(WelsaVanTests.Request(_address, Service(2, "sfr",
                Call(0, "profun", new { Sendandi = "s" }),
                Call(1, "stadasjuklings", new { Sendandi = "s", Kennitala = "0101302989", Dagsetning = new DateTime(2026, 12, 1) }),
                Call(2, "vistaskjal", new { Sendandi = "s", TegundSkjals = 5, Skjal = "Reikningur" }))))
                .Single().ServiceCallsResults;

            Assert.True((int)Ok(calls[0])["radnumer_si"] > 0);
            JObject status = Ok(calls[1]);
            Assert.Equal("0101302989", (string)status["kennitala"]);
            Assert.Equal(1, (int)status["sjukratryggdur"]);
            Assert.Equal(1, (int)Ok(calls[2])["skjalanumer_si"]);
        }

        [Fact]
        public void Profun_OfLkstrSfrtrHjhSjuTlk()
        {
            // Service types 1, 3, 4, 5 and 6 each get one profun call. The five radnumer_si values
            // returned must all differ.
            List<ServiceResult> results = GetResult(WelsaVanTests.Request(_address,
                new[] { 1, 3, 4, 5, 6 }.Select(t => Service(t, "s" + t, Call(0, "profun", new { Sendandi = "s" }))).ToArray()));

            Assert.Equal(5, results.Count);
            Assert.Equal(5, results.Select(r => (int)Ok(r.ServiceCallsResults.Single())["radnumer_si"]).Distinct().Count());
        }

        [Fact]
        public void InitServices_RalremexServicesConnect()
        {
            // Services of types 0 to 6 are given no calls, so they are only initialized, and each
            // must report a successful connection.
            WelsaVanResult result = JsonConvert.DeserializeObject<WelsaVanResult>(HandlerCalls.InitServices(WelsaVanTests.Request(_address,
                Enumerable.Range(0, 7).Select(t => Service(t, "s" + t)).ToArray())));

            Assert.Equal(7, result.ServicesResults.Count);
            Assert.All(result.ServicesResults, r => Assert.True(r.ConnectionSuccessful, r.ErrorMessage));
        }

        [Fact]
        public void WrongPassword_EachCallFailsAndTheBatchGoesOn()
        {
            // The password swap relies on Newtonsoft writing the setting with no spaces around the
            // colon. The batch still succeeds overall while each of the two calls fails with an
            // authentication message.
            string request = WelsaVanTests.Request(_address, Service(1, "lkstr", Call(0, "profun", new { Sendandi = "s" }), Call(0, "profun", new { Sendandi = "s" })))
                .Replace("\"RalremexPassword\":\"secret\"", "\"RalremexPassword\":\"wrong\"");

            List<ServiceCallResult> calls = GetResult(request).Single().ServiceCallsResults;

            Assert.Equal(2, calls.Count);
            Assert.All(calls, c => Assert.False(c.Success));
            Assert.All(calls, c => Assert.Contains("Authentication failed", c.ErrorMessage));
        }

        [Fact]
        public void Ldk_UnknownCallTypeAndMissingFileFailAlone()
        {
            // The unknown call type 9 fails with a message naming the call. The nonexistent file
            // fails with a null Result, and the third call still succeeds afterwards.
            List<ServiceCallResult> calls = GetResult(WelsaVanTests.Request(_address, Service(0, "ldk",
                Call(9, "nosuch", new { Sendandi = "s" }),
                Call(3, "vistaskjal", new { Sendandi = "s", Starfsmadur = "e", TegundSkjals = 2, Skjal = "/no/such/file.txt" }),
                Call(0, "profun", new { Sendandi = "s", Starfsmadur = "e" }))))
                .Single().ServiceCallsResults;

            Assert.False(calls[0].Success);
            Assert.Equal("Call nosuch not found.", calls[0].ErrorMessage);
            Assert.False(calls[1].Success);
            Assert.Null(calls[1].Result);
            Assert.True(calls[2].Success);
        }
    }
}
