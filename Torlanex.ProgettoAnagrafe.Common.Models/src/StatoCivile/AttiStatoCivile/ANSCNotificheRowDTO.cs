/*
 * One row of a notification list, with seven properties each backed by a private field. Every
 * string starts empty rather than null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class ANSCNotificheRowDTO : BaseDTO
    {
        #region Proprieta
        /// <summary>
        /// Id is a string, not an int, so any numeric comparison or ordering must parse it first.
        /// </summary>
        string _id = string.Empty;
        string _tipoAtto = string.Empty;
        string _idANSC = string.Empty;
        string _comuneFormazione = string.Empty;
        string _comuneCompetente = string.Empty;
        string _idGenereNotifiche = string.Empty;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, 0001-01-01 00:00, so an unset
        /// DataInizioValidita reads as that value rather than null. Callers that need to detect a
        /// missing date must compare against it.
        /// </summary>
        DateTime _dataInizioValidita = new DateTime();

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string TipoAtto
        {
            get { return _tipoAtto; }
            set { _tipoAtto = value; }
        }

        public string IdANSC
        {
            get { return _idANSC; }
            set { _idANSC = value; }
        }

        public string ComuneFormazione
        {
            get { return _comuneFormazione; }
            set { _comuneFormazione = value; }
        }

        public string ComuneCompetente
        {
            get { return _comuneCompetente; }
            set { _comuneCompetente = value; }
        }

        public string IdGenereNotifiche
        {
            get { return _idGenereNotifiche; }
            set { _idGenereNotifiche = value; }
        }

        public DateTime DataInizioValidita
        {
            get { return _dataInizioValidita; }
            set { _dataInizioValidita = value; }
        }
        #endregion
    }
}
