/*
 * Arguments for correcting a section from an address. They hold the description, the
 * AreaCircolazione code, the Civico, the optional Barrato, Scala, Piano and CivicoInterno, and
 * four optional ANPR strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class RettificaSezioneArgsDTO : BaseDTO
    {
        public string Descrizione { get; set; }
        public int AreaCircolazione_Codice { get; set; }
        /// <summary>
        /// Civico is an int, while every other address part is an optional string.
        /// </summary>
        public int Civico { get; set; }
        public string? Barrato { get; set; }
        public string? Scala { get; set; }
        public string? Piano { get; set; }
        public string? CivicoInterno { get; set; }
        public string? EuropeoParlamentoANPR { get; set; }
        public string? SenatoANPR { get; set; }
        public string? DeputatiANPR { get; set; }
        public string? RegionaliANPR { get; set; }
    }
}
