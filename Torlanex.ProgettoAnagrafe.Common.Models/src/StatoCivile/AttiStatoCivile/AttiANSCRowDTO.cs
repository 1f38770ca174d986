/*
 * One row with six string properties backed by fields and an auto-implemented DataDecorrenza date.
 * Two members carry Display names that serve as UI captions.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class AttiANSCRowDTO : BaseDTO
    {
        #region Proprieta
        /// <summary>
        /// Every string field starts as string.Empty, so a new row never returns null from these
        /// getters unless a caller assigns null.
        /// </summary>
        string _idAnsc = string.Empty;
        string _tipo = string.Empty;
        string _descrizione = string.Empty;
        string _comuneRegistrazione = string.Empty;
        string _stato = string.Empty;
        string _idIntestatario = string.Empty;
        public string IdAnsc 
        {
            get { return _idAnsc; }
            set { _idAnsc = value; }
        }
        public string Tipo 
        { 
            get { return _tipo; }
            set { _tipo = value; }
        }
        public string Descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }
        /// <summary>
        /// Auto-property with no initializer, so an unset value is DateTime.MinValue.
        /// </summary>
        [Display(Name = "Data decorrenza")]
        public DateTime DataDecorrenza { get; set; }
        [Display(Name = "Comune registrazione")]
        public string ComuneRegistrazione
        {
            get { return _comuneRegistrazione; }
            set { _comuneRegistrazione = value; }
        }
        public string Stato
        {
            get { return _stato; }
            set { _stato = value; }
        }
        public string IdIntestatario 
        {
            get { return _idIntestatario; }
            set { _idIntestatario = value; }
        }
        #endregion
    }
}
