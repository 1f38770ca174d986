/*
 * Plain carrier of a composed text, a date, an hour and a minute kept as separate strings, and two
 * type identifiers. Every property only reads or writes its private field.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class ANSCNotificaResponseDTO : BaseDTO
    {
        #region Proprieta
        string composizioneCompleta = string.Empty;
        /// <summary>
        /// Has no initializer, so it holds DateTime.MinValue (0001-01-01) until set. It is exposed
        /// as Dataformazione.
        /// </summary>
        DateTime data;
        /// <summary>
        /// Hour and minute are strings, not numbers, and both start empty, so a reader must parse
        /// them and handle the empty case.
        /// </summary>
        string ora = string.Empty;
        string minuto = string.Empty;
        string _idTipoEvento = string.Empty;
        string _idtipocontenuto = string.Empty;

        public string ComposizioneCompleta
        {
            get { return composizioneCompleta; }
            set { composizioneCompleta = value; }
        }
        public DateTime Dataformazione
        {
            get { return data; }
            set { data = value; }
        }
        public string Ora
        {
            get { return ora; }
            set { ora = value; }
        }
        public string Minuto
        {
            get { return minuto; }
            set { minuto = value; }
        }
        public string IdTipoEvento
        {
            get { return _idTipoEvento; }
            set { _idTipoEvento = value; }
        }
        public string Idtipocontenuto
        {
            get { return _idtipocontenuto; }
            set { _idtipocontenuto = value; }
        }
        #endregion
    }
}
