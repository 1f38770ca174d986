/*
 * Row forms of a Frazione: a grid row with two visibility flags and a 50-character description,
 * and a plain code-and-description row.
 */
using System.ComponentModel.DataAnnotations;


using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni
{
    #region FrazioneRowDTO

    public class FrazioneRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        [MaxLength(50)]
        public string Descrizione { get; set; }
        /// <summary>
        /// The two flags are independent booleans, so nothing here stops both being true at once.
        /// </summary>
        [Display(Name = "Non Esposta")]
        public bool NonEsposta { get; set; }
        [Display(Name = "Esposta Solo Scheda Cittadino")]
        public bool EspostaSoloSchedaCittadino { get; set; }
    }
    #endregion
    #region FrazioneSimpleRowDTO
    public class FrazioneSimpleRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
    #endregion
}
