/*
 * Holds an office record in three shapes: a full edit form, a two-field row with code and
 * description, and a grid row carrying every field with display labels. The edit form and the grid
 * row hold the same data under partly different names, such as CodiceUfficio against CodUfficio
 * and IntestazioneAnagrafe against IntAnagrafe, so any copying between them has to pair fields one
 * by one rather than by name.
 */
using System.ComponentModel.DataAnnotations;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EnteUffici
{
    public class EnteUfficioDTO : BaseDTO
    {
        public string CodiceISTAT { get; set; }

        public short CodiceUfficio { get; set; }

        public string Descrizione { get; set; }
        
        public string Ufficio { get; set; }
        
        public string Indirizzo { get; set; }
        
        public string Telefono { get; set; }
        
        public string Fax { get; set; }
        
        public string EMail { get; set; }
        
        /// <summary>
        /// Four heading texts and four Sindaco flags form parallel sets, one per area: Anagrafe,
        /// Elettorale, StatoCivile and Leva; keep both sets aligned across the shapes when an area
        /// is added.
        /// </summary>
        public string IntestazioneAnagrafe { get; set; }
        
        public string IntestazioneElettorale { get; set; }
        
        public string IntestazioneStatoCivile { get; set; }
        
        public string IntestazioneLeva { get; set; }
        
        public bool SindacoAnagrafe { get; set; }
        
        public bool SindacoElettorale { get; set; }
        
        public bool SindacoStatoCivile { get; set; }
        
        public bool SindacoLeva { get; set; }
    }
    #region EnteUfficioSimpleRowDTO
    public class EnteUfficioSimpleRowDTO : BaseDTO
    {
        public short CodUfficio { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
    #endregion
    #region EnteUfficiRowDTO
    public class EnteUfficiRowDTO : BaseDTO
    {
        [Display(Name = "Cod. Ufficio")]
        public short CodUfficio { get; set; }

        /// <summary>
        /// Only this row caps CodiceISTAT, at 6 characters; the edit form's CodiceISTAT carries no
        /// length limit.
        /// </summary>
        [Display(Name = "Codice ISTAT")]
        [MaxLength(6)]
        public string CodiceISTAT { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        [MaxLength(50)]
        public string Ufficio { get; set; }

        [MaxLength(50)]
        public string Indirizzo { get; set; }

        [MaxLength(50)]
        public string Telefono { get; set; }

        [MaxLength(50)]
        public string Fax { get; set; }

        /// <summary>
        /// Spelled Email here but EMail in the edit form, so case-sensitive name matching won't
        /// pair them.
        /// </summary>
        [MaxLength(50)]
        public string Email { get; set; }

        /// <summary>
        /// The four heading fields have no MaxLength, unlike the other text fields here, which are
        /// capped at 50.
        /// </summary>
        [Display(Name = "Int. Anagrafe")]
        public string IntAnagrafe { get; set; }

        [Display(Name = "Int. Elettorale")]
        public string IntElettorale { get; set; }

        [Display(Name = "Int. Stato Civile")]
        public string IntStatoCivile { get; set; }

        [Display(Name = "Int. Leva")]
        public string IntLeva { get; set; }

        [Display(Name = "Sindaco Anagrafe")]
        public bool SindacoAnagrafe { get; set; }

        [Display(Name = "Sindaco Elettorale")]
        public bool SindacoElettorale { get; set; }

        [Display(Name = "Sindaco Stato Civile")]
        public bool SindacoStatoCivile { get; set; }

        [Display(Name = "Sindaco Leva")]
        public bool SindacoLeva { get; set; }
    }
    #endregion
}
