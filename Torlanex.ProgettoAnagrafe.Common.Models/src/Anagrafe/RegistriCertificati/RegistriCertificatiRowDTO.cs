/*
 * Property bag for one row of a certificate registry listing. It covers who and when, the
 * certificate and motivo, copies, up to three diritti with value and bollo value, the virtual
 * bollo, annulment data, ANPR details, user and PagoPA. Amounts here are decimal, while
 * RegistroCertificatiDTO keeps them as double, so copying between them needs explicit casts.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati
{
    public class RegistriCertificatiRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public string Registro { get; set; }

        /// <summary>
        /// DataOra is non-nullable; a row where it was never set reads 0001-01-01 00:00:00.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Ora")]
        public DateTime DataOra { get; set; }

        public int Progressivo { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Richiedente { get; set; }
        public string Pratica { get; set; }
        public string Certificato { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo Diritto")]
        public string TipoDiritto { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Motivo Emissione")]
        public string MotivoEmissione { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Nr Copie")]
        public short NrCopie { get; set; }

        /// <summary>
        /// Diritti sit in three fixed slots, each a string with two decimal amounts. A fourth slot
        /// would need new properties here and in RegistroCertificatiDTO.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 1")]
        public string Diritto1 { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 1 Valore")]
        public decimal Diritto1Valore { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 1 Valore Bollo")]
        public decimal Diritto1ValoreBollo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 2")]
        public string Diritto2 { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 2 Valore")]
        public decimal Diritto2Valore { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 2 Valore Bollo")]
        public decimal Diritto2ValoreBollo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 3")]
        public string Diritto3 { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 3 Valore")]
        public decimal Diritto3Valore { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Diritto 3 Valore Bollo")]
        public decimal Diritto3ValoreBollo { get; set; }

        /// <summary>
        /// BolloVirtuale and ValoreBolloVirtuale are independent, so a false flag can sit beside a
        /// non-zero value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Bollo Virtuale")]
        public bool BolloVirtuale { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Valore Bollo Virtuale")]
        public decimal ValoreBolloVirtuale { get; set; }

        public string Ufficio { get; set; }

        public bool Annullato { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Annullato Motivo")]
        public string AnnullatoMotivo { get; set; }

        /// <summary>
        /// AnnullatoData is nullable and separate from the Annullato bool; nothing here forces a
        /// date when Annullato is true.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Annullato Data")]
        public DateTime? AnnullatoData { get; set; }

        /// <summary>
        /// The three CertificatoANPR fields go together: the flag, a definition string and an int
        /// id that reads 0 when unset.
        /// </summary>
        public bool CertificatoANPR { get; set; }
        public string CertificatoANPRDefinizione { get; set; }
        public int CertificatoANPRId { get; set; }
        public string Utente { get; set; }
        public bool PagoPA { get; set; }
    }
}
