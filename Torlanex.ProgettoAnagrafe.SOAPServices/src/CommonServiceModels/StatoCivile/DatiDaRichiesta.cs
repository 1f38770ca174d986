/*
 * Holds a record's request details in serialized element order 0 to 8 and converts them to and
 * from DatiDaRichiestaDTO. A null model converts to null, while a null DTO converts to an empty
 * model.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace = "http://www.registry.example/webservice/progettoanagrafe")]
public class DatiDaRichiesta : IData
{
    [XmlElement(Order = 0)]
    public bool HasRecordRead { get; set; }
    [XmlElement(Order = 1)]
    public int IDAtto { get; set; }
    [XmlElement(Order = 2)]
    public DateTime RicezioneData { get; set; }
    [XmlElement(Order = 3)]
    public int RicezioneNr { get; set; }
    [XmlElement(Order = 4)]
    public DateTime RichiestaData { get; set; }
    /// <summary>
    /// A null value here is sent to the DTO as an empty string, and an empty string from the DTO is
    /// kept as empty, so null does not survive a round trip.
    /// </summary>
    [XmlElement(Order = 5)]
    public string RichiestaNr { get; set; }
    [XmlElement(Order = 6)]
    public string RichiestaDa { get; set; }
    [XmlElement(Order = 7)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRichiedente RichiestaEnteTipo { get; set; }
    [XmlElement(Order = 8)]
    public int RichiestaEnte { get; set; }

    public static implicit operator DatiDaRichiestaDTO?(DatiDaRichiesta d)
    {
        if (d == null)
            return null;
        return new DatiDaRichiestaDTO
        {
            HasRecordRead = d.HasRecordRead,
            IDAtto = d.IDAtto,
            RicezioneData = d.RicezioneData,
            RicezioneNr = d.RicezioneNr,
            RichiestaData = d.RichiestaData,
            RichiestaNr = d.RichiestaNr==null? "": d.RichiestaNr,
            RichiestaDa = d.RichiestaDa,
            RichiestaEnteTipo = d.RichiestaEnteTipo,
            RichiestaEnte = d.RichiestaEnte
        };
    }

    /// <summary>
    /// Copies every field directly, with none of the placeholder dates that DatiDaTrascrivere
    /// substitutes.
    /// </summary>
    public static implicit operator DatiDaRichiesta(DatiDaRichiestaDTO? d)
    {
        if (d == null)
            return new();
        return new DatiDaRichiesta
        {
            HasRecordRead = d.HasRecordRead,
            IDAtto = d.IDAtto,
            RicezioneData = d.RicezioneData,
            RicezioneNr = d.RicezioneNr,
            RichiestaData = d.RichiestaData,
            RichiestaNr = d.RichiestaNr,
            RichiestaDa = d.RichiestaDa,
            RichiestaEnteTipo = d.RichiestaEnteTipo,
            RichiestaEnte = d.RichiestaEnte
        };
    }
}
