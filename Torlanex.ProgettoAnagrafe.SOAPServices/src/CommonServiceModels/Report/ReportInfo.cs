/*
 * Describes a report request sent over SOAP and converts it to and from ReportInfoDTO with
 * implicit operators. The request holds the report content as bytes, connection settings, a query,
 * a script and a Personale flag. Both conversions copy the same eight fields but treat a null
 * source differently, as noted on each operator.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Report
{
    [XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public class ReportInfo
    {
        /// <summary>
        /// This array is written as a base64 text element; when the array is null, XmlSerializer
        /// leaves the element out.
        /// </summary>
        [XmlElement(Order = 0, DataType = "base64Binary")]
        public byte[]? Buffer { get; set; }
        [XmlElement(Order = 1)]
        public string? UserID { get; set; }
        [XmlElement(Order = 2)]
        public string? Password { get; set; }
        [XmlElement(Order = 3)]
        public string? Server { get; set; }
        [XmlElement(Order = 4)]
        public string? Database { get; set; }
        [XmlElement(Order = 5)]
        public string? Query { get; set; }
        [XmlElement(Order = 6)]
        public bool Personale { get; set; }
        [XmlElement(Order = 7)]
        public string? Script { get; set; }

        /// <summary>
        /// A null ReportInfo yields a null DTO.
        /// </summary>
        public static implicit operator ReportInfoDTO?(ReportInfo? d)
        {
            if (d == null) return null;
            return new ReportInfoDTO()
            {
                Buffer = d.Buffer,
                UserID = d.UserID,
                Password = d.Password,
                Server = d.Server,
                Database = d.Database,
                Query = d.Query,
                Personale = d.Personale,
                Script = d.Script
            };
        }

        /// <summary>
        /// A null DTO yields an empty ReportInfo rather than null. Callers of this direction
        /// therefore always get an instance, and in that case every string and Buffer are null and
        /// Personale is false.
        /// </summary>
        public static implicit operator ReportInfo?(ReportInfoDTO? d)
        {
            if (d == null) return new ReportInfo();
            return new ReportInfo()
            {
                Buffer = d.Buffer,
                UserID = d.UserID,
                Password = d.Password,
                Server = d.Server,
                Database = d.Database,
                Query = d.Query,
                Personale = d.Personale,
                Script = d.Script
            };
        }
    }
}
