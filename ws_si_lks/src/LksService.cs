/*
 * COM-visible entry class that implements ILksServiceInterface. Each call is forwarded, with all
 * its arguments unchanged, to a newly created LksHandler, and that handler's reply is returned as
 * is. No method here checks its arguments or catches exceptions, so anything the handler throws
 * reaches the COM caller. The fixed GUID is the class's COM identity.
 */
using ws_si_lkstr.serv.elbelia.lks;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("6933C484-2712-4999-8518-CCB43AB2A0E2")]
    public class LksService : ILksServiceInterface
    {
        /// <summary>
        /// Holds only the handler of the latest call; every method replaces it before use, so
        /// nothing carries from one call to the next through this field.
        /// </summary>
        private LksHandler handler;

        public TestReply TestService(string username, string password, string address, string sender)
        {
            // A fresh handler is created for each call, including TestService; the other five
            // methods follow the same create-then-forward pattern.
            handler = new LksHandler();
            return handler.GetTestReply(username, password, address, sender);
        }

        public PaymentParticipationReply GetPaymentParticipation(string username, string password, string address, string sender, PaymentInput pi)
        {
            handler = new LksHandler();
            return handler.GetPaymentParticipation(username, password, address, sender, pi);
        }

        public CustomerStatusReply GetCustomerStatus(string username, string password, string address, string sender, CustomerInput ci)
        {
            handler = new LksHandler();
            return handler.GetCustomerStatus(username, password, address, sender, ci);
        }

        public ActiveRequestsReply GetActiveRequests(string username, string password, string address, string sender, RequestsInput ri)
        {
            handler = new LksHandler();
            return handler.GetActiveRequests(username, password, address, sender, ri);
        }

        public ApplicationReply ApplyForPaymentDistribution(string username, string password, string address, string sender, Application a)
        {
            handler = new LksHandler();
            return handler.ApplyForPaymentDistribution(username, password, address, sender, a);
        }

        public DocumentReply SendDocument(string username, string password, string address, string sender, Document d)
        {
            handler = new LksHandler();
            return handler.SendDocument(username, password, address, sender, d);
        }
    }
}
