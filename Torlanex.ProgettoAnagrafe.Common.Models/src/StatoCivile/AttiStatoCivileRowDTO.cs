/*
 * A full list row for a civil-status act. It covers the act's numbering, the act it was
 * transcribed from, its state, office, register and compiling officer. Unlike the other rows, it
 * does not inherit BaseDTO. Nearly every member is nullable, so absent columns stay null.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttiStatoCivileRowDTO
    {
        public int ID { get; set; }

        public string? Tipo { get; set; }

        public DateTime? Data { get; set; }

        /// <summary>
        /// NumeroAtto is a string kept beside the separate Anno, Numero, Parte and Serie fields.
        /// Nothing here keeps them in step.
        /// </summary>
        [Display(Name = "Numero Atto")]
        public string? NumeroAtto { get; set; }

        public short? Anno { get; set; }

        public int? Numero { get; set; }

        public string? Parte { get; set; }

        public string? Serie { get; set; }

        [Display(Name = "Soggetto 1")]
        public string? Soggetto1 { get; set; }

        [Display(Name = "Soggetto 2")]
        public string? Soggetto2 { get; set; }

        [Display(Name = "Trascritto dal Comune")]
        public string? TrascrittoDalComune { get; set; }

        [Display(Name = "Trascritto Numero Atto")]
        public string? TrascrittoNumeroAtto { get; set; }

        [Display(Name = "Trascritto dall'Anno")]
        public short? TrascrittoDallAnno { get; set; }

        [Display(Name = "Trascirtto dal Nr")]
        public int? TrascrittoDalNr { get; set; }

        [Display(Name = "Trascritto dalla Parte")]
        public string? TrascrittoDallaParte { get; set; }

        [Display(Name = "Trascritto dalla Serie")]
        public string? TrascrittoDallaSerie { get; set; }

        /// <summary>
        /// Concluso and StampaDefinitiva are plain bools, so they default to false rather than
        /// null.
        /// </summary>
        public bool Concluso { get; set; }

        [Display(Name = "Stampa Definitiva")]
        public bool StampaDefinitiva { get; set; }

        public string? Ufficio { get; set; }

        [Display(Name = "Ufficiale Compilatore")]
        public string? UfficialeCompilatore { get; set; }

        public string? Registro { get; set; }

        public string? Procedimento { get; set; }

        [Display(Name = "ID Tipo")]
        public short? IDTipo { get; set; }

        /// <summary>
        /// StatoAnsc is a short code and DescrizioneStato is its text. Either may be null.
        /// </summary>
        public short? StatoAnsc { get; set; }

        public string? DescrizioneStato { get; set; }
    }
}
