/*
 * Row of the home-page civil-status acts list: the act's type and date, its number split into
 * year, number, part and series, up to two subjects, transcription source, completion and
 * final-print flags, office, officer, registry, procedure and ANSC state.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Homepage
{
    public class AttiStatoCivileMenuRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public string? Tipo { get; set; }
        public DateTime? Data { get; set; }
        /// <summary>
        /// NumeroAtto is one text kept beside the separate Anno, Numero, Parte and Serie, and
        /// nothing in this class keeps the two in step.
        /// </summary>
        [Display(Name = "Numero Atto")]
        public string NumeroAtto { get; set; }
        public short? Anno { get; set; }
        public int? Numero { get; set; }
        public string? Parte { get; set; }
        public string? Serie { get; set; }
        [Display(Name = "Soggetto 1")]
        public string? Soggetto1 { get; set; }
        [Display(Name = "Soggetto 2")]
        public string? Soggetto2 { get; set; }
        /// <summary>
        /// The Trascritto members repeat the same number layout for the source act. All of them are
        /// nullable, so an act without a transcription can leave them null.
        /// </summary>
        [Display(Name = "Trascritto dal Comune")]
        public string? TrascrittoDalComune { get; set; }
        [Display(Name = "Trascritto Numero Atto")]
        public string? TrascrittoNumeroAtto { get; set; }
        [Display(Name = "Trascritto dall Anno")]
        public short? TrascrittodallAnno { get; set; }
        [Display(Name = "Trascritto dal Nr")]
        public int? TrascrittoDalNumero { get; set; }
        [Display(Name = "Trascritto dalla Parte")]
        public string? TrascrittoDallaParte { get; set; }
        [Display(Name = "Trascritto dalla Serie")]
        public string? TrascrittoDallaSerie { get; set; }
        public bool Concluso { get; set; }
        [Display(Name = "Stampa Definitiva")]
        public bool StampaDefinitiva { get; set; }
        public string? Ufficio { get; set; }
        [Display(Name = "Ufficiale Compilatore")]
        public string? UfficialeCompilatore { get; set; }
        public string? Registro { get; set; }
        public string? Procedimento { get; set; }
        /// <summary>
        /// IDTipo and StatoAnsc are non-nullable shorts, so they read 0 when unset, unlike the
        /// nullable Anno and Numero.
        /// </summary>
        [Display(Name = "ID Tipo")]
        public short IDTipo { get; set; }
        public short StatoAnsc { get; set; }
        public string? DescrizioneStato { get; set; }
    }
}
