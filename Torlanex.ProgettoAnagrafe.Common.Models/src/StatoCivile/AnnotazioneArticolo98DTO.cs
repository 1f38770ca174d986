/*
 * Data for an Article 98 annotation: the act, a date, an optional annotation id and the list of
 * corrected data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AnnotazioneArticolo98DTO : BaseDTO
    {
        public int IDAtto { get; set; }

        public DateTime Data { get; set; }

        [ParameterCrud(Value = 0)]
        public int? IDAnnotazione { get; set; }

        public List<RettificaDatoDTO> DatiRettificati { get; set; }
    }
}
