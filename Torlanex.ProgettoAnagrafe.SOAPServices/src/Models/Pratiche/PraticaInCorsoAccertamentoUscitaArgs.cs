/*
 * Holds the arguments of a PraticaInCorsoAccertamentoUscita operation as exchanged over SOAP, and
 * converts them to and from the matching DTO by copying the eight properties one to one. A null
 * instance maps to a null DTO, while a null DTO maps to a new instance with default values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class PraticaInCorsoAccertamentoUscitaArgs
    {
        /// <summary>
        /// Order 0 to 7 fixes the element sequence on the wire, with the two flags placed ahead of
        /// the identifiers.
        /// </summary>
        [XmlElement(Order = 0)]
        public bool Inserimento { get; set; }
        [XmlElement(Order = 1)]
        public bool GeneraAccertamento { get; set; }
        [XmlElement(Order = 2)]
        public int IDPratica { get; set; }
        [XmlElement(Order = 3)]
        public int IDUscita { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a date missing from the message is read as
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(Order = 4)]
        public DateTime DataPrevista { get; set; }
        [XmlElement(Order = 5)]
        public DateTime DataEffettiva { get; set; }
        [XmlElement(Order = 6)]
        public int AgenteAccertatore { get; set; }
        [XmlElement(Order = 7)]
        public string? Note { get; set; }

        public static implicit operator PraticaInCorsoAccertamentoUscitaArgsDTO?(PraticaInCorsoAccertamentoUscitaArgs? d)
        {
            if (d == null)
            {
                return null;
            }

            return new PraticaInCorsoAccertamentoUscitaArgsDTO()
            {
                Inserimento = d.Inserimento,
                GeneraAccertamento = d.GeneraAccertamento,
                IDPratica = d.IDPratica,
                IDUscita = d.IDUscita,
                DataPrevista = d.DataPrevista,
                DataEffettiva = d.DataEffettiva,
                AgenteAccertatore = d.AgenteAccertatore,
                Note = d.Note
            };
        }

        /// <summary>
        /// Never returns null. With a null DTO, both flags are false, IDPratica, IDUscita and
        /// AgenteAccertatore are 0, both dates are DateTime.MinValue and Note is null.
        /// </summary>
        public static implicit operator PraticaInCorsoAccertamentoUscitaArgs(PraticaInCorsoAccertamentoUscitaArgsDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            return new PraticaInCorsoAccertamentoUscitaArgs()
            {
                Inserimento = d.Inserimento,
                GeneraAccertamento = d.GeneraAccertamento,
                IDPratica = d.IDPratica,
                IDUscita = d.IDUscita,
                DataPrevista = d.DataPrevista,
                DataEffettiva = d.DataEffettiva,
                AgenteAccertatore = d.AgenteAccertatore,
                Note = d.Note
            };
        }
    }
}
