/*
 * Carries the summary of a civil union for the SOAP layer: ids of the two subjects and of the act,
 * a state value, three exclusion flags, the celebration date and municipality, the property
 * regime, a short-procedure divorce value and an agreement date. Two implicit operators copy all
 * twelve properties between this class and UnioneCivileDTO, returning null for null input, so
 * either type can be passed where the other is expected.
 */
using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class UnioneCivile : IData
    {
        /// <summary>
        /// Order fixes the XML element sequence from 0 to 11, matching the property order; both
        /// operators must also list any new property.
        /// </summary>
        [XmlElement(Order = 0)]
        public int IDSoggetto1 { get; set; }
        [XmlElement(Order = 1)]
        public int IDSoggetto2 { get; set; }
        [XmlElement(Order = 2)]
        public TipoStatoAnsc StatoAnsc { get; set; }
        [XmlElement(Order = 3)]
        public int IDAtto { get; set; }
        /// <summary>
        /// Three independent booleans; since bool defaults to false, an element missing from
        /// incoming XML leaves the exclusion off.
        /// </summary>
        [XmlElement(Order = 4)]
        public bool EscludiD3 { get; set; }
        [XmlElement(Order = 5)]
        public bool EscludiDettagliUnioneCivile { get; set; }
        [XmlElement(Order = 6)]
        public bool EscludiRaccordoStatoCivile { get; set; }
        [XmlElement(Order = 7)]
        public DateTime DataCelebrazione { get; set; }
        [XmlElement(Order = 8)]
        public int IDComuneCelebrazione { get; set; }
        [XmlElement(Order = 9)]
        public TipoRegimePatrimoniale RegimePatrimoniale { get; set; }
        [XmlElement(Order = 10)]
        public TipoDivorzioProcedimentoBreve DivorzioProcedimentoBreve { get; set; }
        /// <summary>
        /// Non-nullable DateTime: when no value is supplied it stays default(DateTime), 0001-01-01,
        /// so an unset date and that value look the same.
        /// </summary>
        [XmlElement(Order = 11)]
        public DateTime DataStipulaAccordo { get; set; }

        public static implicit operator UnioneCivileDTO(UnioneCivile d)
        {
            if (d == null) return null;

            return new UnioneCivileDTO()
            {
                IDSoggetto1 = d.IDSoggetto1,
                IDSoggetto2 = d.IDSoggetto2,
                StatoAnsc = d.StatoAnsc,
                IDAtto = d.IDAtto,
                EscludiD3 = d.EscludiD3,
                EscludiDettagliUnioneCivile = d.EscludiDettagliUnioneCivile,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                DataCelebrazione = d.DataCelebrazione,
                IDComuneCelebrazione = d.IDComuneCelebrazione,
                RegimePatrimoniale = d.RegimePatrimoniale,
                DivorzioProcedimentoBreve = d.DivorzioProcedimentoBreve,
                DataStipulaAccordo = d.DataStipulaAccordo
            };
        }

        /// <summary>
        /// The parameter is not marked nullable, yet null is still checked and mapped to null.
        /// </summary>
        public static implicit operator UnioneCivile(UnioneCivileDTO d)
        {
            if (d == null) return null;

            return new UnioneCivile()
            {
                IDSoggetto1 = d.IDSoggetto1,
                IDSoggetto2 = d.IDSoggetto2,
                StatoAnsc = d.StatoAnsc,
                IDAtto = d.IDAtto,
                EscludiD3 = d.EscludiD3,
                EscludiDettagliUnioneCivile = d.EscludiDettagliUnioneCivile,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                DataCelebrazione = d.DataCelebrazione,
                IDComuneCelebrazione = d.IDComuneCelebrazione,
                RegimePatrimoniale = d.RegimePatrimoniale,
                DivorzioProcedimentoBreve = d.DivorzioProcedimentoBreve,
                DataStipulaAccordo = d.DataStipulaAccordo
            };
        }
    }
}
