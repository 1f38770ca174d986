/*
 * Row for one convivenza of a citizen: a name and birth date, the institution and cessation dates
 * with their perfezionamento dates, and the stipulation details. It also holds the notification,
 * document, contract and professional fields for both institution and risoluzione.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoConvivenzeRowDTO : BaseDTO {

        public int Id { get; set; }
        public int IDCittadino { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public DateTime? NascitaData { get; set; }
        /// <summary>
        /// DataIstituzione is non-nullable; every other date in this row is nullable and may be
        /// absent.
        /// </summary>
        public DateTime DataIstituzione { get; set; }
        public DateTime? DataIstrituzionePerfezionamento { get; set; }
        public bool Cessata { get; set; }
        public DateTime? DataCessazione { get; set; }
        public DateTime? DataCessazionePerfezionamento { get; set; }

        public DateTime? DataStipula { get; set; }

        /// <summary>
        /// IdLuogoStipula and IdLuogoRisoluzione are plain ints, so an unset place reads as 0; the
        /// risoluzione place also has a LuogoRisoluzione text.
        /// </summary>
        public int IdLuogoStipula { get; set; }
        public string EstremiContratto { get; set; }

        public string Professionista { get; set; }

        public DateTime? DataNotificaIstituzione { get; set; }

        public DateTime? DataDocumentoIstituzione { get; set; }

        [Display(Name = "Motivo di Risoluzione")]
        public string MotivoDiRisoluzione { get; set; }

        public int IdLuogoRisoluzione { get; set; }

        [Display(Name = "Luogo Risoluzione")]
        public string LuogoRisoluzione { get; set; }

        public DateTime? DataNotificaIstituzione1 { get; set; }

        public DateTime? DataDocumentoRisoluzione { get; set; }

        public string EstremiContrattoRisoluzione { get; set; }

        public string ProfessionistaRisoluzione { get; set; }
    }
}
