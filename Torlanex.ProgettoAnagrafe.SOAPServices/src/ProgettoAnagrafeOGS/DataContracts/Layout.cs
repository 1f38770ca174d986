/*
 * Describes a layout attached to a civil-status act for the SOAP contract and converts it to and
 * from LayoutAttoDTO. It holds the requested and presented layout bytes, a serialized data set
 * with its schema, and page and position settings. Both operators copy all thirteen values field
 * for field, and the byte arrays are assigned, so both objects refer to the same arrays. A
 * contract with ID 0 counts as absent and produces no DTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

using System;
using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class Layout : IData
    {


        [XmlElement(Order = 0)]
        public int ID { get; set; }


        [XmlElement(Order = 1)]
        public int IDAtto { get; set; }


        [XmlElement(Order = 2)]
        public bool Attivo { get; set; }


        [XmlElement(Order = 3)]
        public DateTime Data { get; set; }


        /// <summary>
        /// Written as base64 text in the XML because of the base64Binary data type; a null array is
        /// left out of the output.
        /// </summary>
        [XmlElement(DataType = "base64Binary", Order = 4)]
        public byte[] LayoutRichiesto { get; set; }


        [XmlElement(DataType = "base64Binary", Order = 5)]
        public byte[] LayoutPresentato { get; set; }


        [XmlElement(Order = 6)]
        public string LayoutDataSetData { get; set; }


        [XmlElement(Order = 7)]
        public string LayoutDataSetSchema { get; set; }


        [XmlElement(Order = 8)]
        public TipoFoglio Foglio { get; set; }


        [XmlElement(Order = 9)]
        public TipoOcchiello Occhiello { get; set; }


        [XmlElement(Order = 10)]
        public TipoPosizione Posizione { get; set; }


        [XmlElement(Order = 11)]
        public bool VersioneA4 { get; set; }


        [XmlElement(Order = 12)]
        public bool InEditazioneManuale { get; set; }
    }
    partial class Layout
    {
        public static implicit operator LayoutAttoDTO(Layout d)
        {
            // Both a null instance and an ID of 0 map to null, so an empty Layout made from a null
            // DTO does not convert back into a DTO.
            if (d == null || d.ID == 0) return null;
            return new LayoutAttoDTO()
            {
                ID = d.ID,
                IDAtto = d.IDAtto,
                Attivo = d.Attivo,
                Data = d.Data,
                LayoutRichiesto = d.LayoutRichiesto,
                LayoutPresentato = d.LayoutPresentato,
                LayoutDataSetData = d.LayoutDataSetData,
                LayoutDataSetSchema = d.LayoutDataSetSchema,
                Foglio = d.Foglio,
                Occhiello = d.Occhiello,
                Posizione = d.Posizione,
                VersioneA4 = d.VersioneA4,
                InEditazioneManuale = d.InEditazioneManuale
            };
        }
        public static implicit operator Layout(LayoutAttoDTO d)
        {
            // A null DTO yields a new Layout with default values, whose Data is DateTime.MinValue
            // and whose flags are all false.
            if (d == null) return new Layout();
            return new Layout()
            {
                ID = d.ID,
                IDAtto = d.IDAtto,
                Attivo = d.Attivo,
                Data = d.Data,
                LayoutRichiesto = d.LayoutRichiesto,
                LayoutPresentato = d.LayoutPresentato,
                LayoutDataSetData = d.LayoutDataSetData,
                LayoutDataSetSchema = d.LayoutDataSetSchema,
                Foglio = d.Foglio,
                Occhiello = d.Occhiello,
                Posizione = d.Posizione,
                VersioneA4 = d.VersioneA4,
                InEditazioneManuale = d.InEditazioneManuale
            };
        }
    }
}
