/*
 * Four request models for LDK calls, each built on a base from BasicSIRequestModels and adding
 * Starfsmadur or document lookup fields.
 */
namespace WelsaVan.Models
{
    namespace LDKRequestModels
    {
        public class LDKProfunRequest : BasicSIRequestModels.SIBasicRequest
        {
            public string Starfsmadur { get; set; }
        }

        public class LDKGetDocumentRequest : BasicSIRequestModels.SIBasicRequest
        {
            /// <summary>
            /// Declared here because this class derives from SIBasicRequest, not SIExtendedRequest,
            /// so it has no Dagsetning.
            /// </summary>
            public string Kennitala { get; set; }
            public string Brefanumer { get; set; }
            public string Audkenning { get; set; }
        }

        public class LDKUpplystSamthykkiRequest : BasicSIRequestModels.SIExtendedRequest
        {
            public string Starfsmadur { get; set; }
            public int Igildi { get; set; }
        }

        public class LDKSendingDocumentRequest : BasicSIRequestModels.SISendingDocumentRequest
        {
            public string Starfsmadur { get; set; }
        }
    }
}
