/*
 * One row of a civil-status document listing: the document's own procedure, date, number and
 * register, plus a referenced act described by the Rif fields (date, year, number, part, series,
 * subjects, transcription origin, completion and printing flags, office, officer, register,
 * procedure, type and id). Unlike the other DTOs here, it does not derive from BaseDTO, so it has
 * none of that base class's members.
 */
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DocumentiStatoCivileRowDTO
    {

        public int ID { get; set; }
        public string Procedimento { get; set; }

        public DateTime Data { get; set; }

        public int Numero { get; set; }

        [Display(Name = "Rif.")]
        public string Riferimento { get; set; }

        [Display(Name = "Rif. Data")]
        public DateTime RifData { get; set; }

        [Display(Name = "Rif. Anno")]
        public short RifAnno { get; set; }

        [Display(Name = "Rif. Numero")]
        public int RifNumero { get; set; }

        [Display(Name = "Rif. Parte")]
        public string RifParte { get; set; }

        [Display(Name = "Rif Serie")]
        public string RifSerie { get; set; }

        [Display(Name = "Soggetto 1")]
        public string Soggetto1 { get; set; }

        [Display(Name = "Soggetto 2")]
        public string Soggetto2 { get; set; }

        [Display(Name = "Rif. Trascritto dal Comune")]
        public string RifTrascrittoDalComune { get; set; }

        [Display(Name = "Rif. Trascritto dall'Anno")]
        public short RifTrascrittoDallAnno { get; set; }

        [Display(Name = "Rif. Trascritto dal Nr")]
        public int RifTrascrittoDalNr { get; set; }

        [Display(Name = "Rif. Trascritto dalla Parte")]
        public string RifTrascrittoDallaParte { get; set; }

        [Display(Name = "Rif. Trascritto dalla Serie")]
        public string RifTrascrittoDallaSerie { get; set; }

        [Display(Name = "Rif. Concluso")]
        public bool RifConcluso { get; set; }

        [Display(Name = "Rif. Stampa Definitiva")]
        public bool RifStampaDefinitiva { get; set; }

        [Display(Name = "Rif. Ufficio")]
        public string RifUfficio { get; set; }

        [Display(Name = "RIf Ufficiale Compilatore")]
        public string RifUfficialeCompilatore { get; set; }

        [Display(Name = "Rif. Registro")]
        public string RifRegistro { get; set; }

        [Display(Name = "Rif. Procedimento")]
        public string RifProcedimento { get; set; }

        [Display(Name = "Rif. ID Tipo")]
        public short RifIDTipo { get; set; }

        [Display(Name = "ID Tipo")]
        public short IDTipo { get; set; }

        [Display(Name = "Rif. ID Atto")]
        public int RifIdAtto { get; set; }
        public string Registro { get; set; }
    }
}
