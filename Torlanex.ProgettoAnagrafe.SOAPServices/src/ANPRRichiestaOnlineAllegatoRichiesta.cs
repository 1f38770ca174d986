/*
 * Represents one attachment of an online request as sent over SOAP, with its file name, format,
 * description and raw content, and converts implicitly to and from the matching DTO. Both
 * directions copy all eight fields unchanged. Only null input is treated differently: a null
 * instance becomes a null DTO, while a null DTO becomes an empty instance whose numbers are 0 and
 * whose strings and content are null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ANPRRichiestaOnlineAllegatoRichiesta : CommonServiceModels.IData
    {
        [XmlElement(Order = 0)]
        public int Id { set; get; }
        [XmlElement(Order = 1)]
        public int IdRichiesta { set; get; }
        [XmlElement(Order = 2)]
        public string NomeFile { set; get; }
        [XmlElement(Order = 3)]
        public TipoFormatoFile IdFormatoFile { set; get; }
        [XmlElement(Order = 4)]
        public string FormatoFileDefinizione { set; get; }
        [XmlElement(Order = 5)]
        public string Descrizione { set; get; }
        /// <summary>
        /// base64Binary makes XmlSerializer write the byte array as Base64 text, so a three-byte
        /// file becomes four characters.
        /// </summary>
        [XmlElement(DataType = "base64Binary", Order = 6)]
        public byte[] Contenuto { set; get; }
        [XmlElement(Order = 7)]
        public TipologiaDocumento StatoRichiestaCorrenteIdStato { set; get; }

        public static implicit operator Common.Models.Anagrafe.ANPR.ANPRRichiestaOnlineAllegatoRichiestaDTO(ANPRRichiestaOnlineAllegatoRichiesta d)
        {
            if (d == null) return null;
            return new Common.Models.Anagrafe.ANPR.ANPRRichiestaOnlineAllegatoRichiestaDTO
            {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                NomeFile = d.NomeFile,
                IdFormatoFile = d.IdFormatoFile,
                FormatoFileDefinizione = d.FormatoFileDefinizione,
                Descrizione = d.Descrizione,
                Contenuto = d.Contenuto,
                StatoRichiestaCorrenteIdStato = d.StatoRichiestaCorrenteIdStato
            };
        }
        public static implicit operator ANPRRichiestaOnlineAllegatoRichiesta(Common.Models.Anagrafe.ANPR.ANPRRichiestaOnlineAllegatoRichiestaDTO d)
        {
            // Callers get an instance with Id and IdRichiesta of 0 instead of a null reference to
            // check.
            if (d == null) return new ANPRRichiestaOnlineAllegatoRichiesta();
            return new ANPRRichiestaOnlineAllegatoRichiesta
            {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                NomeFile = d.NomeFile,
                IdFormatoFile = d.IdFormatoFile,
                FormatoFileDefinizione = d.FormatoFileDefinizione,
                Descrizione = d.Descrizione,
                Contenuto = d.Contenuto,
                StatoRichiestaCorrenteIdStato = d.StatoRichiestaCorrenteIdStato
            };
        }
    }
}
