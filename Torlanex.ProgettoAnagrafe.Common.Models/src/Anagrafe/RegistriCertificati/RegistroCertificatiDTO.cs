/*
 * Carries one certificate registry entry. It holds progressive number and timestamp, richiedente
 * and recognition mode, holder names, certificate, pratica and motivo ids, and copies. It also
 * holds the diritto type with up to three diritto codes, the virtual bollo, an RTF declaration
 * text, ANPR data and PagoPA. RegistroCertificatoInsertDTO nests one of these as DatiCertificato.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati
{
    public class RegistroCertificatiDTO : BaseDTO
    {
        public string NrCartaIdentita { get; set; }
        public bool CertificatoANPR { get; set; }
        public int CertificatoANPRId { get; set; }
        public string CertificatoANPRDefinizione { get; set; }
        public string Utente { get; set; }
        public bool Annullato { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Nr.")]
        public int Progressivo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Data Emissione")]
        public DateTime DataOra { get; set; }

        public string RichiedenteModalitaRiconoscimento { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Incasso tramite PagoPA")]
        public bool PagoPA { get; set; }

        public TipoModulo Modulo { get; set; }

        /// <summary>
        /// IDAttoStatoCivile and IDCittadino are nullable ints carrying ParameterCrud with Value 0;
        /// either may be null.
        /// </summary>
        [ParameterCrud(Value = 0)]
        public int? IDAttoStatoCivile { get; set; }

        public string DichiarazioneSostitutivaTestoRTF { get; set; }
        public DateTime DataRiferimento { get; set; }
        public string Registro { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cittadino")]
        public string Richiedente { get; set; }

        [ParameterCrud(Value = 0)]
        public int? IDCittadino { get; set; }
        public string IntestatarioCognome { get; set; }
        public string IntestatarioNome { get; set; }
        public string IDPraticaCertificazione { get; set; }
        /// <summary>
        /// IDCertificato is nullable too, but carries no ParameterCrud attribute.
        /// </summary>
        public int? IDCertificato { get; set; }
        /// <summary>
        /// Diritto has type TipoDirittoRegistri and is separate from the three Diritto codes below.
        /// </summary>
        public TipoDirittoRegistri Diritto { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Usa Bollo Virtuale")]
        public bool BolloVirtuale { get; set; }

        /// <summary>
        /// Every amount in this class is a double, unlike the decimal amounts of
        /// RegistriCertificatiRowDTO, so moving values between the two needs explicit casts.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Valore")]
        public double BolloVirtualeValore { get; set; }

        public string IDMotivoEmissione { get; set; }
        public short NrCopie { get; set; }
        public string Diritto1_Codice { get; set; }
        public double Diritto1_Valore { get; set; }
        public double Diritto1_ValoreBollo { get; set; }
        public string Diritto2_Codice { get; set; }
        public double Diritto2_Valore { get; set; }
        public double Diritto2_ValoreBollo { get; set; }
        public string Diritto3_Codice { get; set; }
        public double Diritto3_Valore { get; set; }
        public double Diritto3_ValoreBollo { get; set; }
    }
}
