/*
 * Carries a BaseAttiDTO header with replacement name, sex, codice fiscale, citizenship and birth
 * data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class CognomeNomeRequestDTO: BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public TipoSesso Sesso { get; set; }
        public string CodiceFiscale { get; set; }
        public string Cittadinanza { get; set; }
        /// <summary>
        /// Every date here is a non-nullable DateTime, so an unset one arrives as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DataInizioResidenza { get; set; }
        public long IdSchedaSoggettoANPR { get; set; }
        public DateTime NascitaData { get; set; }
        public TipoData NascitaDataTipo { get; set; }
        public DateTime NascitaPerfezionamento { get; set; }
        /// <summary>
        /// NascitaComune is an int id, while Cittadinanza is a free string.
        /// </summary>
        public int NascitaComune { get; set; }
        public DateTime CittadinanzaDataValidita { get; set; }
    }
}
