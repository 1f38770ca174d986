/*
 * Carries a citizenship declaration across the SOAP boundary as an XML-serialized record, and
 * converts it both ways to CittadinanzaDTO through implicit operators so service code can assign
 * one type to the other directly. Elements go on the wire in the order given by Order 0 to 12.
 * XmlSerializer requires an Order on every element once any member has one, so a new property
 * needs its own Order value. Both conversions copy the same thirteen fields and differ only in how
 * absent dates are handled.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IstruttorieAmministrative
{
    [XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public class Cittadinanza : IData
    {
        [XmlElement(Order = 0)]
        public Int32 IDDichiarazione { get; set; }
        [XmlElement(Order = 1)]
        public DateTime AcquistoData { get; set; }
        [XmlElement(Order = 2)]
        public DateTime PerditaData { get; set; }
        [XmlElement(Order = 3)]
        public string PerditaNuovaCittadinanza { get; set; }
        [XmlElement(Order = 4)]
        public TipoAttoCittadinanza Tipo { get; set; }
        [XmlElement(Order = 5)]
        public int IDSoggetto { get; set; }
        [XmlElement(Order = 6)]
        public Int32 IDPadre { get; set; }
        [XmlElement(Order = 7)]
        public Int32 IDMadre { get; set; }
        [XmlElement(Order = 8)]
        public Int32 IDAltroSoggetto { get; set; }
        [XmlElement(Order = 9)]
        public Int32 IDVerbaleGiuramento { get; set; }
        [XmlElement(Order = 10)]
        public bool EscludiRaccordoStatoCivile { get; set; }
        [XmlElement(Order = 11)]
        public TipoStatoAnsc StatoAnsc { get; set; }
        [XmlElement(Order = 12)]
        public Int32 IDAtto { get; set; }

        /// <summary>
        /// A null record maps to null. Dates are copied as they are, so a 1800-01-01 placeholder
        /// reaches the DTO as a real date, not as null.
        /// </summary>
        public static implicit operator CittadinanzaDTO?(Cittadinanza? d)
        {
            if (d == null) return null;
            return new CittadinanzaDTO()
            {
                IDDichiarazione = d.IDDichiarazione,
                AcquistoData = d.AcquistoData,
                PerditaData = d.PerditaData,
                PerditaNuovaCittadinanza = d.PerditaNuovaCittadinanza,
                Tipo = d.Tipo,
                IDSoggetto = d.IDSoggetto,
                IDPadre = d.IDPadre,
                IDMadre = d.IDMadre,
                IDAltroSoggetto = d.IDAltroSoggetto,
                IDVerbaleGiuramento = d.IDVerbaleGiuramento,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                StatoAnsc = d.StatoAnsc,
                IDAtto = d.IDAtto,
            };
        }

        public static implicit operator Cittadinanza?(CittadinanzaDTO? d)
        {
            if (d == null) return null;
            // The DTO dates must be nullable for the ?? operator to apply, while these are not, so
            // a null AcquistoData or PerditaData becomes 1 January 1800. For example, a DTO with
            // no loss date yields PerditaData 1800-01-01, and converting that back gives the DTO
            // 1800-01-01 rather than null.
            return new Cittadinanza()
            {
                IDDichiarazione = d.IDDichiarazione,
                AcquistoData = d.AcquistoData ?? new DateTime(1800, 1, 1),
                PerditaData = d.PerditaData ?? new DateTime(1800, 1, 1),
                PerditaNuovaCittadinanza = d.PerditaNuovaCittadinanza,
                Tipo = d.Tipo,
                IDSoggetto = d.IDSoggetto,
                IDPadre = d.IDPadre,
                IDMadre = d.IDMadre,
                IDAltroSoggetto = d.IDAltroSoggetto,
                IDVerbaleGiuramento = d.IDVerbaleGiuramento,
                EscludiRaccordoStatoCivile = d.EscludiRaccordoStatoCivile,
                StatoAnsc = d.StatoAnsc,
                IDAtto = d.IDAtto,
            };
        }

    }
}
