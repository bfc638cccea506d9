using System;

namespace WelsaVan.Models
{
    public static class BasicSIRequestModels
    {
        public class SIBasicRequest
        {
            public string Sendandi { get; set; }
        }

        public class SIExtendedRequest : SIBasicRequest
        {
            public string Kennitala { get; set; }
            /// <summary>
            /// Non-nullable, so an unset Dagsetning is DateTime.MinValue rather than null.
            /// </summary>
            public DateTime Dagsetning { get; set; }
        }

        public class SISendingDocumentRequest : SIBasicRequest
        {
            public int TegundSkjals { get; set; }
            public string Skjal { get; set; }
        }

        /// <summary>
        /// Members are numbered from 0 in declaration order, so reordering or inserting one changes
        /// the numeric values.
        /// </summary>
        public enum SIWebServiceType
        {
            _ralremexLDK,
            _ralremexLKSTR,
            _ralremexSFR,
            _ralremexSFRTR,
            _ralremexHJH,
            _ralremexSJU,
            _ralremexTLK,
            _wsGTK,
            _wsHTM,
            _wsLKS,
            _wsSFR,
            _wsMSH,
        }
    }
}
