/*
 * Holds one entry in a cittadino's history of 3D models. It records the model's date, type, status
 * and Comune, the revisione it belongs to, and the cancellation and enrolment details with their
 * progressive numbers. It also carries the fascicolo, the election, the verbale reference and the
 * conservation fields. Display attributes give labels for the compound names.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dByCittadinoRowDTO : BaseDTO
    {
        public int ID { get; set; }
        [Display(Name = "Modello Del")]
        public DateTime ModelloDel { get; set; }
        [Display(Name = "Tipo Modello")]
        public string TipoModello { get; set; }
        public string Status { get; set; }
        public string Comune { get; set; }
        [Display(Name = "ID Revisione")]
        public int IDRevisione { get; set; }
        public string Revisione { get; set; }
        public string Riferimento { get; set; }
        /// <summary>
        /// Data is a separate date from ModelloDel, and both are non-nullable.
        /// </summary>
        public DateTime Data { get; set; }
        public string Tipo { get; set; }
        [Display(Name = "Cancellazione Motivo")]
        public string CancellazioneMotivo { get; set; }
        [Display(Name = "Cancellazione Sezione")]
        public int CancellazioneSezione { get; set; }
        [Display(Name = "Cancellazione Progressivo")]
        public int CancellazioneProgressivo { get; set; }
        [Display(Name = "Iscrizione Motivo")]
        public string IscrizioneMotivo { get; set; }
        [Display(Name = "Sezionale Progressivo")]
        public int SezionaleProgressivo { get; set; }
        [Display(Name = "Generale Progressivo")]
        public int GeneraleProgressivo { get; set; }
        public int Fascicolo { get; set; }
        /// <summary>
        /// RevisioneChiusa is a plain bool, so it has no third state beyond true and false.
        /// </summary>
        [Display(Name = "Revisione Chiusa")]
        public bool RevisioneChiusa { get; set; }
        public string Elezione { get; set; }
        [Display(Name = "Verbale Nr.")]
        public int VerbaleNr { get; set; }
        /// <summary>
        /// VerbaleData is non-nullable, so a row with no verbale reads as DateTime.MinValue, and
        /// VerbaleNr reads as 0.
        /// </summary>
        [Display(Name = "Verbale Data")]
        public DateTime VerbaleData { get; set; }
        [Display(Name = "Conservazione Sostitutiva")]
        public string ConservazioneSostitutiva { get; set; }
        [Display(Name = "Conservazione Token Id")]
        public int ConservazioneTokenId { get; set; }
    }
}
