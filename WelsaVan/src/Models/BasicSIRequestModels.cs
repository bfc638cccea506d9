/*
 * Defines the plain request shapes and the enums that pick a web service and a call on it.
 * SIBasicRequest carries Sendandi, SIExtendedRequest and SISendingDocumentRequest add fields on
 * top of it, and request models in other namespaces derive from these three. None of the classes
 * validate anything or hold logic.
 */
using System;

namespace WelsaVan.Models
{
    namespace BasicSIRequestModels
    {
        public class SIBasicRequest
        {
            public string Sendandi { get; set; }
        }

        public class SIExtendedRequest : SIBasicRequest
        {
            public string Kennitala { get; set; }
            /// <summary>
            /// DateTime is a value type, so an unset Dagsetning is DateTime.MinValue rather than
            /// null.
            /// </summary>
            public DateTime Dagsetning { get; set; }
        }

        public class SISendingDocumentRequest : SIBasicRequest
        {
            /// <summary>
            /// Defaults to 0 when not set, since an int cannot be null.
            /// </summary>
            public int TegundSkjals { get; set; }
            public string Skjal { get; set; }
        }

        /// <summary>
        /// Twelve members with implicit values 0 to 11. Each one has a call-type enum below with a
        /// matching name, e.g. _wsMSH and WS_MSH_CallType.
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

        public enum Ralremex_LDK_CallType
        {
            /// <summary>
            /// Every call-type enum starts with _profun, so _profun is value 0 and the default in
            /// each of them.
            /// </summary>
            _profun,
            _saekjaskjal,
            _upplystsamthykki,
            _vistaskjal,
        }

        public enum Ralremex_LKSTR_CallType
        {
            _profun,
        }

        public enum Ralremex_SFR_CallType
        {
            _profun,
            _stadasjuklings,
            _vistaskjal,
        }

        public enum Ralremex_SFRTR_CallType
        {
            _profun,
        }

        public enum Ralremex_HJH_CallType
        {
            _profun,
        }

        public enum Ralremex_SJU_CallType
        {
            _profun,
        }

        public enum Ralremex_TLK_CallType
        {
            _profun,
        }

        public enum WS_GTK_CallType
        {
            _profun,
            _greidslustada,
        }

        public enum WS_HTM_CallType
        {
            _profun,
            _greidsluThatttaka,
            _vistaSkjal,
        }

        public enum WS_LKS_CallType
        {
            _profun,
        }

        public enum WS_SFR_CallType
        {
            _profun,
            _stadasjuklings,
            _greidslustada,
            _tryggingarskra,
        }

        public enum WS_MSH_CallType
        {
            _profun,
            _stadaeinstaklings,
            _skraduraheilsugaeslu,
            _heilsugaeslur,
        }
    }
}
