/*
 * Holds a foreign declaring entity (foreign municipality and consulate) as an XML-serialized SOAP
 * model built on ModelEnteDichiarante, and converts it to and from ModelEnteEsteroDTO through two
 * implicit operators. Each direction copies the three fields declared here plus the inherited ones
 * by hand, so a field added to either type is silently dropped unless both mappings list it.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

/// <summary>
/// The namespace qualifies this type's XML name, so clients must send and expect elements under it.
/// </summary>
[XmlType(
    Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
public class ModelEnteEstero:ModelEnteDichiarante
{
    /// <summary>
    /// Order fixes the wire sequence 0, 1, 2; XmlSerializer rejects a class where only some
    /// elements carry Order, so a new property here needs one too.
    /// </summary>
    [XmlElement(Order = 0)]
    public string? ComuneEstero { get; set; }
    [XmlElement(Order = 1)]
    public string? IdAnagraficaConsolato { get; set; }
    [XmlElement(Order = 2)]
    public string? NomeAnagraficaConsolato { get; set; }
    
    /// <summary>
    /// Lets a model be used where a DTO is expected without a cast; null maps to null instead of
    /// throwing.
    /// </summary>
    public static implicit operator ModelEnteEsteroDTO?(ModelEnteEstero? d)
    {
        if (d is null)
            return null;

        return new ModelEnteEsteroDTO
        {
            ComuneEstero = d.ComuneEstero,
            IdAnagraficaConsolato = d.IdAnagraficaConsolato,
            NomeAnagraficaConsolato = d.NomeAnagraficaConsolato,
            TipologiaTrascrizione = d.TipologiaTrascrizione,
            RuoloEnteDichiarante = d.RuoloEnteDichiarante,
            NomeEnte = d.NomeEnte,
            IdComuneEnte = d.IdComuneEnte,
            NomeComuneEnte = d.NomeComuneEnte,
            IdProvinciaEnte = d.IdProvinciaEnte,
            SiglaProvinciaEnte = d.SiglaProvinciaEnte,
            NazioneEnte = d.NazioneEnte,
            NomeNazioneEnte = d.NomeNazioneEnte,
            IndirizzoEnte = d.IndirizzoEnte,
            DataTrascrizione = d.DataTrascrizione,
            Descrizione = d.Descrizione,
            EstremiDocumento = d.EstremiDocumento
        };
    }
    /// <summary>
    /// Reverse mapping; its field list must match the one above to round-trip without loss.
    /// </summary>
    public static implicit operator ModelEnteEstero?(ModelEnteEsteroDTO? d)
    {
        if (d is null)
            return null;

        return new ModelEnteEstero()
        {
            ComuneEstero = d.ComuneEstero,
            IdAnagraficaConsolato = d.IdAnagraficaConsolato,
            NomeAnagraficaConsolato = d.NomeAnagraficaConsolato,
            TipologiaTrascrizione = d.TipologiaTrascrizione,
            RuoloEnteDichiarante = d.RuoloEnteDichiarante,
            NomeEnte = d.NomeEnte,
            IdComuneEnte = d.IdComuneEnte,
            NomeComuneEnte = d.NomeComuneEnte,
            IdProvinciaEnte = d.IdProvinciaEnte,
            SiglaProvinciaEnte = d.SiglaProvinciaEnte,
            NazioneEnte = d.NazioneEnte,
            NomeNazioneEnte = d.NomeNazioneEnte,
            IndirizzoEnte = d.IndirizzoEnte,
            DataTrascrizione = d.DataTrascrizione,
            Descrizione = d.Descrizione,
            EstremiDocumento = d.EstremiDocumento
        };
    }
    
}
