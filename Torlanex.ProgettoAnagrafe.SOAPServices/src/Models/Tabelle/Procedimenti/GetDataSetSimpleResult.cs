/*
 * Wraps a DataSet of ProcedimentoSimpleDTO rows together with its owning module for SOAP. It
 * converts to a DTO that holds the rows as a collection, using SOAPMapper in both directions.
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
    public class GetDataSetSimpleResult
    {
        /// <summary>
        /// The rows are a DataSet on the wire but a collection on the DTO side. Both operators pass
        /// the name Dati to SOAPMapper, so a change to that name must be made in both.
        /// </summary>
        [XmlElement(Order = 0)]
        public DataSet? Dataset { get; set; }
        [XmlElement(Order = 1)]
        public TipoModulo ModuloAppartenenza { get; set; }

        public static implicit operator GetDataSetSimpleResultDTO?(GetDataSetSimpleResult? d)
        {
            if (d == null)
            {
                return null;
            }

            // A null Dataset is handed to the mapper as it is, unlike in the reverse direction.
            return new GetDataSetSimpleResultDTO()
            {
                Dataset = SOAPMapper.Map<ProcedimentoSimpleDTO>(d.Dataset, "Dati"),
                ModuloAppartenenza = d.ModuloAppartenenza
            };
        }

        public static implicit operator GetDataSetSimpleResult(GetDataSetSimpleResultDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            // A null collection is replaced by an empty list before mapping, so the mapper always
            // receives a collection. The two extra boolean arguments are passed as given.
            return new GetDataSetSimpleResult()
            {
                Dataset = SOAPMapper.Map<ProcedimentoSimpleDTO>(d.Dataset ?? new List<ProcedimentoSimpleDTO>(), "Dati", true, false),
                ModuloAppartenenza = d.ModuloAppartenenza
            };
        }
    }
}
