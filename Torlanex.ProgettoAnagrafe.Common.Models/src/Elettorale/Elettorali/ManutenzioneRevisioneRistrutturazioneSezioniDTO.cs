/*
 * Describes one section within a revisione, keyed by Codice and IDRevisione, with its description,
 * address and locality. For each electoral level, a pair of strings holds a value and its matching
 * Collegio value, such as Senato with SenatoCollegio. All of these stay text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class ManutenzioneRevisioneRistrutturazioneSezioniDTO : BaseDTO
    {
        public int Codice { get; set; }
        public int IDRevisione { get; set; }
        /// <summary>
        /// Tipo is a plain short, not an enum, so its codes get their meaning from callers.
        /// </summary>
        public short Tipo { get; set; }
        public string Descrizione { get; set; }
        public string Indirizzo { get; set; }
        public string Localita { get; set; }
        public string EuropeoParlamento { get; set; }
        public string EuropeoCollegio { get; set; }
        public string Senato { get; set; }
        public string SenatoCollegio { get; set; }
        public string Deputati { get; set; }
        public string DeputatiCollegio { get; set; }
        public string Regionali { get; set; }
        public string RegionaliCollegio { get; set; }
        public string Provinciali { get; set; }
        public string ProvincialiCollegio { get; set; }
        public string Circoscrizionali { get; set; }
        public string CircoscrizionaliCollegio { get; set; }
        public bool SeggioSpeciale { get; set; }
    }
}
