/*
 * Describes one civil-status card: title, type text, a StatoCivileCittadino list type and an
 * optional date, plus slots for cohabitation, marriage, widowhood and divorce rows.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class StatoCivileScheda
    {
        public string Title { get; set; }
        public string Tipo { get; set; }
        public StatoCivileCittadino TipoLista { get; set; }
        /// <summary>
        /// Data is nullable, so a card can carry no date.
        /// </summary>
        public DateTime? Data { get; set; }

        public CittadinoConvivenzeRowDTO Convivenza { get; set; }
        public CittadinoMatrimonioRowDTO Matrimonio { get; set; }
        public CittadinoVedovanzaRowDTO Vedovanza { get; set; }
        public CittadinoDivorziRowDTO Divorzio { get; set; }
    }
}
