/*
 * Holds a comparison record for the SOAP contract and converts it both ways with DatiConfrontoDTO.
 * The record has a census type, a questionnaire string, an ID, three enum codes and a nested
 * address. Scalar and enum members are assigned straight across. Only NuovoIndirizzo goes through
 * a cast, so the null handling here covers the outer object, and the address type's own conversion
 * covers the inner one.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class DatiConfronto : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCensimento Tipologia { get; set; } = default!;

        /// <summary>
        /// When Questionario is null, XmlSerializer leaves the element out. The int and enum
        /// members are always written, so after a round trip an ID of 0 looks the same as an ID
        /// that was never sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Questionario { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int ID { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoConfronto Confronto { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoComunicato Comunicato { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoMotivo Motivo { get; set; } = default!;

        /// <summary>
        /// This is a nested complex element. When it is null, XmlSerializer leaves it out of the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AreaCircolazioneDefinizione NuovoIndirizzo { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DatiConfrontoDTO(DatiConfronto d)
        {
            if (d is null) return default!;
            return new()
            {
                Tipologia = d.Tipologia,
                Questionario = d.Questionario,
                ID = d.ID,
                Confronto = d.Confronto,
                Comunicato = d.Comunicato,
                Motivo = d.Motivo,
                NuovoIndirizzo = (Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreaCircolazioneDefinizioneDTO)d.NuovoIndirizzo
            };
        }

        public static implicit operator DatiConfronto(Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DatiConfrontoDTO d)
        {
            // Unlike the outward conversion, a null here produces an instance: NuovoIndirizzo is
            // null and every enum holds the value 0.
            if (d is null) return new();
            return new()
            {
                Tipologia = d.Tipologia,
                Questionario = d.Questionario,
                ID = d.ID,
                Confronto = d.Confronto,
                Comunicato = d.Comunicato,
                Motivo = d.Motivo,
                NuovoIndirizzo = (CommonServiceModels.AreaCircolazioneDefinizione)d.NuovoIndirizzo
            };
        }
    }
}
