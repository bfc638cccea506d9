/*
 * Checks the error paths of LksService and the array helpers on PaymentInput and RequestsInput.
 * The service calls return a reply with success 0, a null payload and an error message instead of
 * throwing. The Create...In methods allocate their array only on the first call. The Add...
 * methods return the array length on success and 0 when there is no array or the index falls
 * outside it.
 */
using ws_si_lks;
using Xunit;

namespace Backend.Tests
{
    public class LksServiceTests
    {
        [Fact]
        public void TestService_UnresolvableHost_ReportsLookupError()
        {
            // The .invalid top-level domain never resolves, so the host lookup fails before any
            // request is sent.
            TestReply reply = new LksService().TestService("user", "pass", "https://no-such-host.invalid/lks", "sender");

            Assert.Equal(0, reply.success);
            Assert.Null(reply.test);
            Assert.False(string.IsNullOrEmpty(reply.ErrorMessage));
        }

        [Fact]
        public void GetCustomerStatus_StopsAtOpenWithTransportError()
        {
            CustomerStatusReply reply = new LksService().GetCustomerStatus("user", "pass", "https://localhost:1/lks", "sender", new CustomerInput { ssn = "0101302989" });

            Assert.Equal(0, reply.success);
            Assert.Null(reply.co);
            // Nothing answers on port 1 of the local machine, so the call stops when the channel
            // opens, and the message names the channel interface.
            Assert.Contains("IRequestSessionChannel", reply.ErrorMessage);
        }

        [Fact]
        public void CreateMedicinesIn_SecondCallKeepsFirstArray()
        {
            PaymentInput pi = new PaymentInput();
            Assert.Equal(0, pi.AddMedicine(0, new MedicineInput()));
            // A second CreateMedicinesIn call still returns the requested 5, but the array stays
            // the first one, of length 2. So AddMedicine returns 2 for index 1 and 0 for index 2,
            // which is outside the array, and a negative size returns 0.
            Assert.Equal(2, pi.CreateMedicinesIn(2));
            MedicineInput[] first = pi.medicinesIn;

            Assert.Equal(5, pi.CreateMedicinesIn(5));
            Assert.Same(first, pi.medicinesIn);
            Assert.Equal(2, pi.AddMedicine(1, new MedicineInput()));
            Assert.Equal(0, pi.AddMedicine(2, new MedicineInput()));
            Assert.Equal(0, new PaymentInput().CreateMedicinesIn(-1));
        }

        [Fact]
        public void CreateRequestsIn_SecondCallKeepsFirstArray()
        {
            RequestsInput ri = new RequestsInput();
            Assert.Equal(0, ri.AddRequest(0, new Request()));
            Assert.Equal(1, ri.CreateRequestsIn(1));
            Request[] first = ri.Requests;

            Assert.Equal(3, ri.CreateRequestsIn(3));
            Assert.Same(first, ri.Requests);
            // AddRequest returns the array length, 1, for a valid index and 0 for a negative one.
            Assert.Equal(1, ri.AddRequest(0, new Request()));
            Assert.Equal(0, ri.AddRequest(-1, new Request()));
        }
    }
}
