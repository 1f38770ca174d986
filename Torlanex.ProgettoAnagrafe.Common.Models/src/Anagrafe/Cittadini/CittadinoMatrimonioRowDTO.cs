/*
 * Carries one marriage row for a citizen: the citizen and spouse ids, the dates, and two parallel
 * groups of registration coordinates (comune, atto, parte, serie, ufficio, volume, anno). One
 * group is for the original act and one for the transcribed act, each with its own identifier
 * string, plus a divorce link, expiry dates, the marriage comune and a civil-union flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CittadinoMatrimonioRowDTO : BaseDTO
    {
        public int ID { get; set; }

        public int IDCittadino { get; set; }

        public int IDCittadinoConiuge { get; set; }

        /// <summary>
        /// DataMatrimonio is a non-nullable DateTime, so an unset row carries DateTime.MinValue,
        /// while DataPerfezionamento and the Scadenza dates use null for absent.
        /// </summary>
        public DateTime DataMatrimonio { get; set; }

        public DateTime? DataPerfezionamento { get; set; }

        /// <summary>
        /// Denominazione ORIGINALE
        /// </summary>

        public int MatrimonioOriginaleComune { get; set; }

        public int MatrimonioOriginaleAtto { get; set; }

        public string MatrimonioOriginaleParte { get; set; }

        public string MatrimonioOriginaleSerie { get; set; }

        public string MatrimonioOriginaleUfficio { get; set; }

        public string MatrimonioOriginaleVolume { get; set; }

        public Int16 MatrimonioOriginaleAnno { get; set; }

        /// <summary>
        /// Denominazione TRASCRITTO
        /// </summary>

        public int MatrimonioTrascrittoComune { get; set; }

        public int MatrimonioTrascrittoAtto { get; set; }

        public string MatrimonioTrascrittoParte { get; set; }

        public string MatrimonioTrascrittoSerie { get; set; }

        public string MatrimonioTrascrittoUfficio { get; set; }

        public string MatrimonioTrascrittoVolume { get; set; }

        /// <summary>
        /// The transcribed year is int while the original year is Int16, so copying it into the
        /// short MatrimonioAnnoTrascritto of CittadinoInsertDTO needs an explicit cast.
        /// </summary>
        public int MatrimonioTrascrittoAnno { get; set; }

        public int IDDivorzio { get; set; }

        public DateTime? ScadenzaData { get; set; }

        public DateTime? ScadenzaDataPerfezionamento { get; set; }

        public int IDComuneMatrimonio { get; set; }

        public bool UnioneCivile { get; set; }

        public string MatrimonioOriginaleIdANSC { get; set; }
        public string MatrimonioTrascrittoIdANSC { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
    }
}
