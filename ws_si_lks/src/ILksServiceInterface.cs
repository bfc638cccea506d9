/*
 * COM interface for the service class LksService, with six operations. Each takes username,
 * password, address and sender strings, and all but TestService also take a request object; each
 * returns a typed reply. The DispId values 1 to 6 fix the dispatch ids that late-bound COM callers
 * use, so renumbering them breaks those callers.
 */
using System.Runtime.InteropServices;

namespace ws_si_lks
{
    [ComVisible(true),
    GuidAttribute("E05506BF-D514-4E57-A1E8-C0EF2ADD8FB9")]
    public interface ILksServiceInterface
    {
        [DispId(1)]
        TestReply TestService(string username, string password, string address, string sender);
        
        [DispId(2)]
        PaymentParticipationReply GetPaymentParticipation(string username, string password, string address, string sender, PaymentInput pi);

        [DispId(3)]
        CustomerStatusReply GetCustomerStatus(string username, string password, string address, string sender, CustomerInput ci);

        [DispId(4)]
        ActiveRequestsReply GetActiveRequests(string username, string password, string address, string sender, RequestsInput ri);

        [DispId(5)]
        ApplicationReply ApplyForPaymentDistribution(string username, string password, string address, string sender, Application a);

        [DispId(6)]
        DocumentReply SendDocument(string username, string password, string address, string sender, Document d);
    }
}
