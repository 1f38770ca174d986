/*
 * Carries the values for a Procedimenti insert over SOAP: scalar settings plus DataSet members
 * that hold detail rows. It converts them to and from InsertArgsDTO. Scalars are copied one to
 * one. DettagliPratiche and ProcedimentiVincoli go through SOAPMapper, using the row types
 * InsertPraticheDTO and ProcedimentoVincoloDTO and the names Table1 and Schema, with the same
 * pairing in both operators.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models.Tabelle.Procedimenti
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class InsertArgs
    {
        [XmlElement(Order = 0)]
        public string? Descrizione { get; set; }
        /// <summary>
        /// MaxGiorni and PreavvisoRigettoPraticaGiorni are short, so they hold at most 32767. The
        /// DTO receives them unchanged.
        /// </summary>
        [XmlElement(Order = 1)]
        public short MaxGiorni { get; set; }
        [XmlElement(Order = 2)]
        public TipiProcedimento Tipo { get; set; }
        [XmlElement(Order = 3)]
        public string? PreavvisoRigettoPraticaPraticheCertificazioneCodice { get; set; }
        [XmlElement(Order = 4)]
        public short PreavvisoRigettoPraticaGiorni { get; set; }
        /// <summary>
        /// Each mapped DataSet member pairs with a collection on the DTO side. Both operators pass
        /// the same name for a given member, so a change to one must be made in the other.
        /// </summary>
        [XmlElement(Order = 5)]
        public DataSet? DettagliPratiche { get; set; }
        [XmlElement(Order = 6)]
        public DataSet? DettagliResponsabili { get; set; }
        [XmlElement(Order = 7)]
        public DataSet? ProcedimentiVincoli { get; set; }
        /// <summary>
        /// The four Usa flags and Disattivo are separate booleans copied as they are. Each reads as
        /// false when its element is absent.
        /// </summary>
        [XmlElement(Order = 8)]
        public bool UsaNotificaComuneWEB { get; set; }
        [XmlElement(Order = 9)]
        public bool UsaNotificaFilo { get; set; }
        [XmlElement(Order = 10)]
        public bool UsaNotificaPEInforma { get; set; }
        [XmlElement(Order = 11)]
        public bool UsaConfermaPreliminare { get; set; }
        [XmlElement(Order = 12)]
        public bool Disattivo { get; set; }
        /// <summary>
        /// Plain int, read as 0 when the element is absent, and copied unchanged in both
        /// directions.
        /// </summary>
        [XmlElement(Order = 13)]
        public int AppIOIDChiaveServizio { get; set; }

        /// <summary>
        /// A null argument gives null. Otherwise each DataSet member is mapped by its row type, and
        /// a null DataSet is handed to the mapper as it is.
        /// </summary>
        public static implicit operator InsertArgsDTO?(InsertArgs? d)
        {
            if (d == null)
            {
                return null;
            }

            // Scalars are assigned directly. Only the two mapped DataSet members need SOAPMapper,
            // which receives Table1 or Schema as the name argument.
            return new InsertArgsDTO()
            {
                Descrizione = d.Descrizione,
                MaxGiorni = d.MaxGiorni,
                Tipo = d.Tipo,
                PreavvisoRigettoPraticaPraticheCertificazioneCodice = d.PreavvisoRigettoPraticaPraticheCertificazioneCodice,
                PreavvisoRigettoPraticaGiorni = d.PreavvisoRigettoPraticaGiorni,
                DettagliPratiche = SOAPMapper.Map<InsertPraticheDTO>(d.DettagliPratiche, "Table1"),
                ProcedimentiVincoli = SOAPMapper.Map<ProcedimentoVincoloDTO>(d.ProcedimentiVincoli, "Schema"),
                UsaNotificaComuneWEB = d.UsaNotificaComuneWEB,
                UsaNotificaFilo = d.UsaNotificaFilo,
                UsaNotificaPEInforma = d.UsaNotificaPEInforma,
                UsaConfermaPreliminare = d.UsaConfermaPreliminare,
                Disattivo = d.Disattivo,
                AppIOIDChiaveServizio = d.AppIOIDChiaveServizio
            };
        }

        /// <summary>
        /// A null DTO yields a default instance: strings null, shorts and ints 0, flags false and
        /// the DataSet members null.
        /// </summary>
        public static implicit operator InsertArgs(InsertArgsDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            // Null collections are replaced by empty lists before mapping, so the mapper always
            // receives a collection. Both lists are mapped with the same two boolean arguments.
            return new InsertArgs()
            {
                Descrizione = d.Descrizione,
                MaxGiorni = d.MaxGiorni,
                Tipo = d.Tipo,
                PreavvisoRigettoPraticaPraticheCertificazioneCodice = d.PreavvisoRigettoPraticaPraticheCertificazioneCodice,
                PreavvisoRigettoPraticaGiorni = d.PreavvisoRigettoPraticaGiorni,
                DettagliPratiche = SOAPMapper.Map<InsertPraticheDTO>(d.DettagliPratiche ?? new List<InsertPraticheDTO>(), "Table1", true, false),
                ProcedimentiVincoli = SOAPMapper.Map<ProcedimentoVincoloDTO>(d.ProcedimentiVincoli ?? new List<ProcedimentoVincoloDTO>(), "Schema", true, false),
                UsaNotificaComuneWEB = d.UsaNotificaComuneWEB,
                UsaNotificaFilo = d.UsaNotificaFilo,
                UsaNotificaPEInforma = d.UsaNotificaPEInforma,
                UsaConfermaPreliminare = d.UsaConfermaPreliminare,
                Disattivo = d.Disattivo,
                AppIOIDChiaveServizio = d.AppIOIDChiaveServizio
            };
        }
    }
}
