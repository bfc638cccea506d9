/*
 * Request model adding Kennitala and AudkenniHeilsugaeslu to the inherited Sendandi. Both default
 * to null.
 */
namespace WelsaVan.Models
{
    namespace MSHRequestModels
    {
        public class MSHSkradurAHeilsugaesluRequest : BasicSIRequestModels.SIBasicRequest
        {
            public string Kennitala { get; set; }
            public string AudkenniHeilsugaeslu { get; set; }
        }
    }
}
