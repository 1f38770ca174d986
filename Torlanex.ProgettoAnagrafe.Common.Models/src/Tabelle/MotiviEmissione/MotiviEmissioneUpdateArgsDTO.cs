/*
 * Argument set for updating a motivo di emissione, with the same fields and types as the insert
 * arguments; it carries no validation attributes, so attribute-based validation accepts any
 * values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione
{
    public class MotiviEmissioneUpdateArgsDTO : BaseDTO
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
