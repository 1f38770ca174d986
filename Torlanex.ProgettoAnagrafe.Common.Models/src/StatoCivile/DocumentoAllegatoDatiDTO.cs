/*
 * Describes one file attached to an act: a key, a file type id and enum, stored and original
 * names, subject and notes, the content bytes, whether it is mandatory, present or in error, and
 * its ANSC attachment id, hash and state.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DocumentoAllegatoDatiDTO: BaseDTO
    {
        public string Key { get; set; }
        public int IdTipoFile { get; set; }
        public string FileNome { get; set; }
        public TipoFile FileTipo { get; set; }
        [Display(Name = "Tipo")]
        public string FileTipoDescrizione { get; set; }
        [Display(Name = "Nome File")]
        public string FileNomeOriginale { get; set; }
        public string Oggetto { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Holds the whole file in memory as a byte array and is null until content is assigned.
        /// </summary>
        public byte[] Buffer { get; set; }
        public bool Obbligatorio { get; set; }
        [Display(Name = "Tipo Allegato")]
        public string TipoAllegatoDescrizione { get; set; }
        [Display(Name = "Allegato Presente")]
        public bool AllegatoPresente { get; set; }
        public bool InErrore { get; set; }
        public string? ANSCIdAllegato { get; set; }
        public string? ANSCHash { get; set; }
        public string? ANSCIdStatoAllegato { get; set; }
        [Display(Name = "Stato Allegato")]
        public string? ANSCStatoAllegato { get; set; }
    }
}
