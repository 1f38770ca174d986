/*
 * Converts ModelTrascrizioneNascita to and from ModelTrascrizioneNascitaDTO, and defines how it is
 * written as XML. The class adds twenty-one members, with elements ordered 0 to 20, which follow
 * the inherited ModelTrascrizione elements. Each implicit operator maps null to null and otherwise
 * copies every own member plus the six inherited ones into a new object. A new property needs an
 * Order value unique within this class and a matching line in both operators, or its value is
 * dropped on conversion.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ModelTrascrizioneNascita : ModelTrascrizione
{
    [XmlElement(Order = 0)]
    public string TipoRichiedente { get; set; }

    [XmlElement(Order = 1)]
    public string TipoLuogoNascita { get; set; }

    [XmlElement(Order = 2)]
    public string SpecificaLuogoNascita { get; set; }

    [XmlElement(Order = 3)]
    public string DescrizioneTipoRichiedente { get; set; }

    /// <summary>
    /// No ElementName is given, so the XML element takes the property name exactly. This one is
    /// therefore written in lower camel case, and renaming the property changes the element name on
    /// the wire.
    /// </summary>
    [XmlElement(Order = 4)]
    public string tipoRiconoscimento { get; set; }

    /// <summary>
    /// As a non-nullable bool this element is always written and reads as false when missing on
    /// input. The same holds for RiconoscimentoPaternoConSentenza at Order 20.
    /// </summary>
    [XmlElement(Order = 5)]
    public bool FiglioDiIgnoti { get; set; }

    [XmlElement(Order = 6)]
    public string GenitoreMutazioneCognome { get; set; }

    [XmlElement(Order = 7)]
    public string ProvvedimentoCambioCognome { get; set; }

    /// <summary>
    /// Prefettura and Istituto share the ModelEnteDichiarante type and are serialized as nested
    /// child elements under their own property names.
    /// </summary>
    [XmlElement(Order = 8)]
    public ModelEnteDichiarante Prefettura { get; set; }

    /// <summary>
    /// This DateTime is non-nullable, so it is always serialized. A message that omits it leaves
    /// DateTime.MinValue, which then passes through both operators unchanged.
    /// </summary>
    [XmlElement(Order = 9)]
    public DateTime DataProvvedimentoCambioCognome { get; set; }

    [XmlElement(Order = 10)]
    public string TipoMutazioneCognome { get; set; }

    [XmlElement(Order = 11)]
    public string VecchioCognomeGenitore { get; set; }

    [XmlElement(Order = 12)]
    public string SceltaCognome { get; set; }

    [XmlElement(Order = 13)]
    public string NuovoCognome { get; set; }

    [XmlElement(Order = 14)]
    public string NuovoNome { get; set; }

    [XmlElement(Order = 15)]
    public string CognomeAggiunto { get; set; }

    [XmlElement(Order = 16)]
    public string NomeAggiunto { get; set; }

    [XmlElement(Order = 17)]
    public string VolontaEspressa { get; set; }

    [XmlElement(Order = 18)]
    public ModelEnteDichiarante Istituto { get; set; }

    [XmlElement(Order = 19)]
    public ModelAttoCollegato AttoCambioCognomeGenitore { get; set; }

    [XmlElement(Order = 20)]
    public bool RiconoscimentoPaternoConSentenza { get; set; }

    /// <summary>
    /// Copies the twenty-one own members in Order sequence, then the inherited Atto, AttoEstero,
    /// AutoritaMittente, DataComunicazione, TestoLibero and TipoDichiarazione. Nested members such
    /// as Prefettura, Istituto and AttoCambioCognomeGenitore are plain assignments.
    /// </summary>
    public static implicit operator ModelTrascrizioneNascitaDTO?(ModelTrascrizioneNascita? d)
    {
        if (d == null) return null;
        return new ModelTrascrizioneNascitaDTO
        {
            TipoRichiedente = d.TipoRichiedente,
            TipoLuogoNascita = d.TipoLuogoNascita,
            SpecificaLuogoNascita = d.SpecificaLuogoNascita,
            DescrizioneTipoRichiedente = d.DescrizioneTipoRichiedente,
            tipoRiconoscimento = d.tipoRiconoscimento,
            FiglioDiIgnoti = d.FiglioDiIgnoti,
            GenitoreMutazioneCognome = d.GenitoreMutazioneCognome,
            ProvvedimentoCambioCognome = d.ProvvedimentoCambioCognome,
            Prefettura = d.Prefettura,
            DataProvvedimentoCambioCognome = d.DataProvvedimentoCambioCognome,
            TipoMutazioneCognome = d.TipoMutazioneCognome,
            VecchioCognomeGenitore = d.VecchioCognomeGenitore,
            SceltaCognome = d.SceltaCognome,
            NuovoCognome = d.NuovoCognome,
            NuovoNome = d.NuovoNome,
            CognomeAggiunto = d.CognomeAggiunto,
            NomeAggiunto = d.NomeAggiunto,
            VolontaEspressa = d.VolontaEspressa,
            Istituto = d.Istituto,
            AttoCambioCognomeGenitore = d.AttoCambioCognomeGenitore,
            RiconoscimentoPaternoConSentenza = d.RiconoscimentoPaternoConSentenza,

            Atto = d.Atto,
            AttoEstero = d.AttoEstero,
            AutoritaMittente = d.AutoritaMittente,
            DataComunicazione = d.DataComunicazione,
            TestoLibero = d.TestoLibero,
            TipoDichiarazione = d.TipoDichiarazione,
        };
    }

    /// <summary>
    /// Reverses the operator above with the same member list. Keeping the two lists identical is
    /// what lets every value survive a conversion to the DTO and back.
    /// </summary>
    public static implicit operator ModelTrascrizioneNascita?(ModelTrascrizioneNascitaDTO? d)
    {
        if (d == null) return null;
        return new ModelTrascrizioneNascita
        {
            TipoRichiedente = d.TipoRichiedente,
            TipoLuogoNascita = d.TipoLuogoNascita,
            SpecificaLuogoNascita = d.SpecificaLuogoNascita,
            DescrizioneTipoRichiedente = d.DescrizioneTipoRichiedente,
            tipoRiconoscimento = d.tipoRiconoscimento,
            FiglioDiIgnoti = d.FiglioDiIgnoti,
            GenitoreMutazioneCognome = d.GenitoreMutazioneCognome,
            ProvvedimentoCambioCognome = d.ProvvedimentoCambioCognome,
            Prefettura = d.Prefettura,
            DataProvvedimentoCambioCognome = d.DataProvvedimentoCambioCognome,
            TipoMutazioneCognome = d.TipoMutazioneCognome,
            VecchioCognomeGenitore = d.VecchioCognomeGenitore,
            SceltaCognome = d.SceltaCognome,
            NuovoCognome = d.NuovoCognome,
            NuovoNome = d.NuovoNome,
            CognomeAggiunto = d.CognomeAggiunto,
            NomeAggiunto = d.NomeAggiunto,
            VolontaEspressa = d.VolontaEspressa,
            Istituto = d.Istituto,
            AttoCambioCognomeGenitore = d.AttoCambioCognomeGenitore,
            RiconoscimentoPaternoConSentenza = d.RiconoscimentoPaternoConSentenza,

            Atto = d.Atto,
            AttoEstero = d.AttoEstero,
            AutoritaMittente = d.AutoritaMittente,
            DataComunicazione = d.DataComunicazione,
            TestoLibero = d.TestoLibero,
            TipoDichiarazione = d.TipoDichiarazione
        };
    }
}
