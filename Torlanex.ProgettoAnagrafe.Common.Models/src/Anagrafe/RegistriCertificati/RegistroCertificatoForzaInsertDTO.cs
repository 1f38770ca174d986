/*
 * Request for a forced registry insert. It carries nullable citizen, certificate and act ids,
 * motivo, pratica, richiedente and recognition mode, registry, copies, Modulo, PagoPA and an RTF
 * declaration text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati
{ 
    public class RegistroCertificatoForzaInsertDTO : BaseDTO
    {
        public int? IDCittadino { get; set; }
        public string IDMotivoEmissione { get; set; }
        public int? IDCertificato { get; set; }
        public string IDPraticaCertificazione { get; set; }
        public string Richiedente { get; set; }
        public string Registro { get; set; }
        public short NrCopie { get; set; }


        /// <summary>
        /// Only two diritto slots exist here, each a code plus a Forza-prefixed double value. There
        /// is no bollo value, unlike the three slots of RegistroCertificatiDTO.
        /// </summary>
        public string Diritto1_Codice { get; set; }
        public double ForzaDiritto1_Valore { get; set; }

        public string Diritto2_Codice { get; set; }

        public double ForzaDiritto2_Valore { get; set; }

        public int? IDAttoStatoCivile { get; set; }

        public string DichiarazioneSostitutivaTestoRTF { get; set; }

        public string RichiedenteModalitaRiconoscimento { get; set; }

        public TipoModulo Modulo { get; set; }
        public bool PagoPA { get; set; }
    }
}
