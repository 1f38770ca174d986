/*
 * Holds the title and text of a DettaglioAppIO insert in SOAP form, and converts them to and from
 * the matching DTO without changing either value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models.Tabelle.Procedimenti
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class DettaglioAppIOInsertArgs
    {
        /// <summary>
        /// Both strings are nullable and are passed through as given, including null or empty
        /// values. Nothing here checks their length or content.
        /// </summary>
        [XmlElement(Order = 0)]
        public string? TitoloMessaggio { get; set; }
        [XmlElement(Order = 1)]
        public string? TestoMessaggio { get; set; }

        public static implicit operator DettaglioAppIOInsertArgsDTO?(DettaglioAppIOInsertArgs? d)
        {
            if (d == null)
            {
                return null;
            }

            return new DettaglioAppIOInsertArgsDTO()
            {
                TitoloMessaggio = d.TitoloMessaggio,
                TestoMessaggio = d.TestoMessaggio
            };
        }

        /// <summary>
        /// A null DTO yields an instance whose title and text are both null.
        /// </summary>
        public static implicit operator DettaglioAppIOInsertArgs(DettaglioAppIOInsertArgsDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            return new DettaglioAppIOInsertArgs()
            {
                TitoloMessaggio = d.TitoloMessaggio,
                TestoMessaggio = d.TestoMessaggio
            };
        }
    }
}
