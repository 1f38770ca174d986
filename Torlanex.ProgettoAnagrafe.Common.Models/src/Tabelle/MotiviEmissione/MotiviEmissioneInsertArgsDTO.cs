/*
 * Argument set for inserting a motivo di emissione, with no validation attributes; it matches
 * MotiviEmissioneUpdateArgsDTO field for field, and its TipoDiritto is named Tipo in
 * MotivoEmissioneDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione
{
    public class MotiviEmissioneInsertArgsDTO: BaseDTO
    {
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public TipoDiritto TipoDiritto { get; set; }
        public bool BolloVirtuale { get; set; }
        public double BolloVirtualeValore { get; set; }
        public string DescrizioneEstesa { get; set; }
        public string DescrizionePiedeCertificatoRTF { get; set; }
        public bool Disattivo { get; set; }
    }
}
