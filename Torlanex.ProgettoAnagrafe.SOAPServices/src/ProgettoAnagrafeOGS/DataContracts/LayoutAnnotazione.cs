/*
 * Holds the layout data of an annotation for the SOAP contract: the requested and presented layout
 * bytes, a serialized data set with its schema, and a position identifier. It converts to and from
 * LayoutAnnotazioneDTO by copying all six values. Unlike Layout, there is no ID check, so an
 * instance whose IDAnnotazione is 0 still converts into a DTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class LayoutAnnotazione : IData
    {


        [XmlElement(Order = 0)]
        public int IDAnnotazione { get; set; }


        /// <summary>
        /// Serialized as base64 text; the array is shared by reference with the DTO in both
        /// conversions.
        /// </summary>
        [XmlElement(DataType = "base64Binary", Order = 1)]
        public byte[] LayoutRichiesto { get; set; }


        [XmlElement(DataType = "base64Binary", Order = 2)]
        public byte[] LayoutPresentato { get; set; }


        [XmlElement(Order = 3)]
        public string LayoutDataSetData { get; set; }


        [XmlElement(Order = 4)]
        public string LayoutDataSetSchema { get; set; }


        [XmlElement(Order = 5)]
        public string IDPosizione { get; set; }
    }
    partial class LayoutAnnotazione
    {
        public static implicit operator LayoutAnnotazioneDTO(LayoutAnnotazione d)
        {
            // Null gives null toward the DTO, while the reverse operator turns a null DTO into an
            // empty LayoutAnnotazione.
            if (d == null) return null;
            return new LayoutAnnotazioneDTO()
            {
                IDAnnotazione = d.IDAnnotazione,
                LayoutRichiesto = d.LayoutRichiesto,
                LayoutPresentato = d.LayoutPresentato,
                LayoutDataSetData = d.LayoutDataSetData,
                LayoutDataSetSchema = d.LayoutDataSetSchema,
                IDPosizione = d.IDPosizione
            };
        }
        public static implicit operator LayoutAnnotazione(LayoutAnnotazioneDTO d)
        {
            if (d == null) return new LayoutAnnotazione();
            return new LayoutAnnotazione()
            {
                IDAnnotazione = d.IDAnnotazione,
                LayoutRichiesto = d.LayoutRichiesto,
                LayoutPresentato = d.LayoutPresentato,
                LayoutDataSetData = d.LayoutDataSetData,
                LayoutDataSetSchema = d.LayoutDataSetSchema,
                IDPosizione = d.IDPosizione
            };
        }
    }
}
