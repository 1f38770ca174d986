/*
 * Property bag for the detail of one citizen's row in an AIRE nucleo. Every property after
 * IDNucleo and IDCittadino carries a Display label. Compared with
 * CittadinoPresenteNelNucleoAIRERowDTO, several dates here are nullable, and the iniziativa fields
 * and CancellazioneMotivo are strings rather than shorts. Copying between the two therefore needs
 * conversions.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class MovimentazioneNucleoAIREDettaglioRowDTO : BaseDTO
    {
        public int IDNucleo { get; set; }
        public int IDCittadino { get; set; }

        /// <summary>
        /// Nullable, so a row with no cancellazione holds null rather than DateTime.MinValue; the
        /// same holds for the perfezionamento date below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Cancellazione Data")]
        public DateTime? CancellazioneData { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cancellazione Data Perfezionamento")]
        public DateTime? CancellazioneDataPerfezionamento { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cancellazione Iniziativa")]
        public string CancellazioneIniziativa { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cancellazione Motivo")]
        public string CancellazioneMotivo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cancellazione Protocollo")]
        public string CancellazioneProtocollo { get; set; }

        /// <summary>
        /// IscrizioneAnno and AnnoEspatrio are plain int years, with no range check in this class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Iscrizione Anno")]
        public int IscrizioneAnno { get; set; }

        /// <summary>
        /// IscrizioneData stays non-nullable, while DataArrivoCircoscrizione and
        /// IscrizioneDataPerfezionamento below may be null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Iscrizione Data")]
        public DateTime IscrizioneData { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Data Arrivo Circoscrizione")]
        public DateTime? DataArrivoCircoscrizione { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Iscrizione Data Perfezionamento")]
        public DateTime? IscrizioneDataPerfezionamento { get; set; }

        /// <summary>
        /// IndividuazioneComune is text, while IDComuneProvenienza below is an int id; this class
        /// does not link the two.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Individuazione Comune")]
        public string IndividuazioneComune { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Iscrizione Iniziativa")]
        public string IscrizioneIniziativa { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Iscrizione Motivo")]
        public string IscrizioneMotivo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Nr Individuale")]
        public int NrIndividuale { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Iscrizione Protocollo")]
        public string IscrizioneProtocollo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Anno Espatrio")]
        public int AnnoEspatrio { get; set; }

        /// <summary>
        /// Despite the word Eventuale in its label, this is a non-nullable int, so an absent comune
        /// cannot be null. It can only be a value such as 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Eventuale Comune Italiano di Provenienza")]
        public int IDComuneProvenienza { get; set; }
    }
}
