/*
 * Represents a citizen linked to a civil-status act on the SOAP contract and maps it to and from
 * CittadinoAttiStatoCivileDTO. Empty strings and a birth date in 1799 act as placeholders for
 * missing values. They become null in the DTO, and null DTO values turn back into "" and 1 January
 * 1799. A contract whose ID is 0 is treated as absent and yields no DTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

using System;
using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class CittadinoAttiStatoCivile : IData
    {


        [XmlElement(Order = 0)]
        public int ID { get; set; }


        [XmlElement(Order = 1)]
        public int IDAtto { get; set; }


        [XmlElement(Order = 2)]
        public int IDCittadinoStatoCivile { get; set; }


        [XmlElement(Order = 3)]
        public string Cognome { get; set; }


        [XmlElement(Order = 4)]
        public string Nome { get; set; }


        [XmlElement(Order = 5)]
        public TipoSesso Sesso { get; set; }


        /// <summary>
        /// Non-nullable on the contract; 1 January 1799 is the value written here when the DTO has
        /// no birth date.
        /// </summary>
        [XmlElement(Order = 6)]
        public DateTime NascitaData { get; set; }


        [XmlElement(Order = 7)]
        public int NascitaComune { get; set; }


        [XmlElement(Order = 8)]
        public int ResidenzaComune { get; set; }


        [XmlElement(Order = 9)]
        public int AIREIscrizioneComune { get; set; }


        [XmlElement(Order = 10)]
        public string ResidenzaIndirizzo { get; set; }


        [XmlElement(Order = 11)]
        public string Cittadinanza { get; set; }


        [XmlElement(Order = 12)]
        public string IDStatoCivileAnagrafico { get; set; }


        [XmlElement(Order = 13)]
        public TipoData NascitaDataTipo { get; set; }


        [XmlElement(Order = 14)]
        public string NascitaDataNote { get; set; }
    }
    partial class CittadinoAttiStatoCivile
    {
        public static implicit operator CittadinoAttiStatoCivileDTO(CittadinoAttiStatoCivile d)
        {
            // Both null and an ID of 0 give null. So an instance built by the reverse operator
            // from a null DTO, whose ID defaults to 0, does not convert back into a DTO.
            if (d == null || d.ID == 0) return null;
            // Cognome and Nome map "" to null. NascitaData compares only the year, so 1 January
            // 1799 and any other date in 1799 both become null, while for example 12 March 1985
            // passes through as a DateTime? holding that value. The remaining fields are copied
            // unchanged.
            return new CittadinoAttiStatoCivileDTO()
            {
                ID = d.ID,
                IDAtto = d.IDAtto,
                IDCittadinoStatoCivile = d.IDCittadinoStatoCivile,
                Cognome = d.Cognome == "" ? null : d.Cognome,
                Nome = d.Nome == "" ? null : d.Nome,
                Sesso = d.Sesso,
                NascitaData = d.NascitaData.Year != new DateTime(1799, 1, 1).Year ? new DateTime?(d.NascitaData) : null,
                NascitaComune = d.NascitaComune,
                ResidenzaComune = d.ResidenzaComune,
                AIREIscrizioneComune = d.AIREIscrizioneComune,
                ResidenzaIndirizzo = d.ResidenzaIndirizzo,
                Cittadinanza = d.Cittadinanza,
                IDStatoCivileAnagrafico = d.IDStatoCivileAnagrafico,
                NascitaDataTipo = d.NascitaDataTipo,
                NascitaDataNote = d.NascitaDataNote
            };
        }
        public static implicit operator CittadinoAttiStatoCivile(CittadinoAttiStatoCivileDTO d)
        {
            // A null DTO gives an empty contract object with ID 0 and default values rather than
            // null.
            if (d == null) return new CittadinoAttiStatoCivile();
            // Reverses the placeholders: a null Cognome or Nome becomes "", and a null NascitaData
            // becomes 1 January 1799, which the other operator turns back into null, so these
            // three fields round-trip. ResidenzaIndirizzo, Cittadinanza and the other strings are
            // copied as they are, nulls included.
            return new CittadinoAttiStatoCivile()
            {
                ID = d.ID,
                IDAtto = d.IDAtto,
                IDCittadinoStatoCivile = d.IDCittadinoStatoCivile,
                Cognome = d.Cognome ?? "",
                Nome = d.Nome ?? "",
                Sesso = d.Sesso,
                NascitaData = d.NascitaData ?? new DateTime(1799, 1, 1),
                NascitaComune = d.NascitaComune,
                ResidenzaComune = d.ResidenzaComune,
                AIREIscrizioneComune = d.AIREIscrizioneComune,
                ResidenzaIndirizzo = d.ResidenzaIndirizzo,
                Cittadinanza = d.Cittadinanza,
                IDStatoCivileAnagrafico = d.IDStatoCivileAnagrafico,
                NascitaDataTipo = d.NascitaDataTipo,
                NascitaDataNote = d.NascitaDataNote
            };
        }
    }
}
