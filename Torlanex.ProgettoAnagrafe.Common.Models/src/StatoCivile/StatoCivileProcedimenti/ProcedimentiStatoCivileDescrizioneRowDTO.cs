/*
 * Code-and-description pair with MaxLength limits of 10 and 150 characters, checked during
 * validation. The backing fields start empty.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;


namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti
{

    public class ProcedimentiStatoCivileDescrizioneRowDTO : BaseDTO
    {
        #region Proprietà
        string _Codice = string.Empty;
        string _Descrizione = string.Empty;
        #endregion

        #region Metodi

        #region Impostazione Proprietà


        /// <summary>
        /// MaxLength fails only above 10 characters, so the empty-string default passes.
        /// </summary>
        [MaxLength(10)]
        public string Codice
        {
            get { return _Codice; }
            set { _Codice = value; }
        }


        [MaxLength(150)]
        public string Descrizione
        {
            get { return _Descrizione; }
            set { _Descrizione = value; }
        }
        #endregion
        #endregion
    }
}
