/*
 * Adds an isoRec array to the inherited Sendandi, Kennitala and Dagsetning.
 */
namespace WelsaVan.Models
{
    namespace HTMRequestModels
    {
        public class HTMGreidsluThatttakaRequest : BasicSIRequestModels.SIExtendedRequest
        {
            public ws.elbelia.htm.isoRec[] IsoRecs { get; set; }
        }
    }
}
