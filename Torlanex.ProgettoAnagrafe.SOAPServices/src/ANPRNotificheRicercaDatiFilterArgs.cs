/*
 * Carries the filter criteria for a notification search in SOAP XML and converts them implicitly
 * to and from the shared filter DTO. Going out, every field is copied as is. Coming in, null name
 * and tax-code strings become empty strings, and a null DTO yields an empty filter instead of
 * null.
 */
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ANPRNotificheRicercaDatiFilterArgs
    {
        /// <summary>
        /// Order fixes the element sequence XmlSerializer reads and writes; once any member sets
        /// Order, every serialized member of the class must set it too.
        /// </summary>
        [XmlElement(Order = 0)]
        public string Cognome { get; set; }
        [XmlElement(Order = 1)]
        public string Nome { get; set; }
        [XmlElement(Order = 2)]
        public string CodiceFiscale { get; set; }
        [XmlElement(Order = 3)]
        public Common.Models.Base.TipoSesso Sesso { get; set; }
        [XmlElement(Order = 4)]
        public Common.Models.Base.FiltroTipoTipologiaNotifiche Tipologia { get; set; }
        [XmlElement(Order = 5)]
        public Common.Models.Base.FiltroTipoStatoRichiestaNotifiche StatoRichiesta { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an unset bound is still written, as DateTime.MinValue,
        /// rather than left out.
        /// </summary>
        [XmlElement(Order = 6)]
        public DateTime DaIntervallo { get; set; }
        [XmlElement(Order = 7)]
        public DateTime AIntervallo { get; set; }

        public static implicit operator Common.Models.Anagrafe.ANPR.ANPRNotificheRicercaDatiFilterArgsDTO(ANPRNotificheRicercaDatiFilterArgs d)
        {
            if (d == null) return null;
            return new Common.Models.Anagrafe.ANPR.ANPRNotificheRicercaDatiFilterArgsDTO
            {
                Cognome = d.Cognome,
                Nome = d.Nome,
                CodiceFiscale = d.CodiceFiscale,
                Sesso = d.Sesso,
                Tipologia = d.Tipologia,
                StatoRichiesta = d.StatoRichiesta,
                DaIntervallo = d.DaIntervallo,
                AIntervallo = d.AIntervallo
            };
        }
        public static implicit operator ANPRNotificheRicercaDatiFilterArgs(Common.Models.Anagrafe.ANPR.ANPRNotificheRicercaDatiFilterArgsDTO d)
        {
            // This empty filter keeps its strings null, unlike the populated branch below, which
            // turns each null string into "".
            if (d == null) return new ANPRNotificheRicercaDatiFilterArgs();
            return new ANPRNotificheRicercaDatiFilterArgs
            {
                Cognome = d.Cognome ?? "",
                Nome = d.Nome ?? "",
                CodiceFiscale = d.CodiceFiscale ?? "",
                Sesso = d.Sesso,
                Tipologia = d.Tipologia,
                StatoRichiesta = d.StatoRichiesta,
                DaIntervallo = d.DaIntervallo,
                AIntervallo = d.AIntervallo
            };
        }
    }
}
