/*
 * Defines the XML-serialized, SOAP-facing form of a civil status record and converts it to and
 * from AttoStatoCivileDTO through two implicit operators. XmlSerializer writes the elements in the
 * fixed Order 0 to 41, so inserting or renumbering a property changes the wire layout clients see.
 * The model uses non-nullable ints, enums and dates with sentinel values, while the DTO side uses
 * nullable ones, and the operators translate between the two. On the way out, zero reference IDs
 * and an empty IdAnsc become null; on the way in, they are restored. A null model becomes a null
 * DTO, but a null DTO becomes a default model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IstruttorieAmministrative;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

/// <summary>
/// The XmlType namespace puts every element of this type in the service's own XML namespace, so
/// incoming documents must use it for the elements to be matched.
/// </summary>
[XmlType(Namespace = "http://www.registry.example/webservice/progettoanagrafe")]
public class AttoStatoCivile: IData
{
    /// <summary>
    /// Written as a wrapping array element; the outbound operator converts the list item by item to
    /// AnnotazioneDTO and leaves it null when it is null.
    /// </summary>
    [XmlArray (Order = 0)]
    public List<Annotazione>? DatiAnnotazioni {get;set;}
    [XmlElement(Order = 1)]
    public ANSC? DatiANSC {get;set;}
    [XmlElement(Order = 2)]
    public bool ProduzioneDocumenti { get; set; }
    /// <summary>
    /// Set to 0 by the inbound operator when the DTO has no ID, so 0 here means the DTO carried
    /// none.
    /// </summary>
    [XmlElement(Order = 3)]
    public int ID {get;set;}
    [XmlElement(Order = 4)]
    public TipologiaAtto TipoAtto {get;set;}
    [XmlElement(Order = 5)]
    public TipologiaAnnotazione TipoAnnotazione {get;set;}
    /// <summary>
    /// When a non-null DTO has no date, this gets a fixed early placeholder date rather than
    /// DateTime.MinValue.
    /// </summary>
    [XmlElement(Order = 6)]
    public DateTime DataRedazione {get;set;}
    [XmlElement(Order = 7)]
    public int NrAtto {get;set;}
    [XmlElement(Order = 8)]
    public string? Parte {get;set;}
    [XmlElement(Order = 9)]
    public string? Serie {get;set;}
    [XmlElement(Order = 10)]
    public bool Bis {get;set;}
    [XmlElement(Order = 11)]
    public int Anno {get;set;}
    [XmlElement(Order = 12)]
    public string? Volume {get;set;}
    [XmlElement(Order = 13)]
    public int IDUfficio {get;set;}
    [XmlElement(Order = 14)]
    public int IDLuogoEventoScrittura {get;set;}
    [XmlElement(Order = 15)]
    public int IDUfficiale {get;set;}
    [XmlElement(Order = 16)]
    public String? IDRegistro {get;set;}
    [XmlElement(Order = 17)]
    public TipoProcedimento Tipo {get;set;}
    [XmlElement(Order = 18)]
    public string? DescrizioneProcedimento {get;set;}
    [XmlElement(Order = 19)]
    public string? Procedimento {get;set;}
    /// <summary>
    /// 0 means no preceding record: the outbound operator sends any value of 0 or below as null,
    /// and the inbound one turns null back into 0. For example, 57 passes through as 57, while -3
    /// leaves as null and comes back as 0.
    /// </summary>
    [XmlElement(Order = 20)]
    public int IDAttoPrecedente {get;set;}
    [XmlElement(Order = 21)]
    public int IDAttoRiferimento {get;set;}
    [XmlElement(Order = 22)]
    public bool NonCertificabile {get;set;}
    [XmlElement(Order = 23)]
    public int TipoReg {get;set;}
    [XmlElement(Order = 24)]
    public TipoFoglio Foglio {get;set;}
    /// <summary>
    /// On this side an empty string stands for no identifier; the DTO side uses null instead, and
    /// the operators swap one for the other.
    /// </summary>
    [XmlElement(Order = 25)]
    public string? IdAnsc {get;set;}
    [XmlElement(Order = 26)]
    public TipoStatoAnsc StatoAnsc {get;set;}
    /// <summary>
    /// Single annotation, separate from the DatiAnnotazioni list; the inbound operator leaves it
    /// null when the DTO has none.
    /// </summary>
    [XmlElement(Order = 27)]
    public Annotazione DatiAnnotazione {get;set;}
    /// <summary>
    /// When a non-null DTO lacks this section or DatiTrascrizione, the inbound operator puts in a
    /// new empty instance, whereas the remaining Dati sections stay null.
    /// </summary>
    [XmlElement(Order = 28)]
    public DatiDaRichiesta DatiRichiesta {get;set;}
    [XmlElement(Order = 29)]
    public DatiDaTrascrivere DatiTrascrizione {get;set;}
    [XmlElement(Order = 30)]
    public Morte? DatiMorte {get;set;}
    [XmlElement(Order = 31)]
    public Cittadinanza? DatiCittadinanza {get;set;}
    [XmlElement(Order = 32)]
    public Matrimonio? DatiMatrimonio {get;set;}
    [XmlElement(Order = 33)]
    public UnioneCivile? DatiUnioneCivile {get; set;}
    [XmlElement(Order = 34)]
    public DichiarazioniAnticipatoTrattamento? DatiDAT { get; set; }
    [XmlElement(Order = 35)]
    public Nascita? DatiNascita { get; set; }
    [XmlElement(Order = 36)]
    public PubblicazioneMatrimonio? DatiPubblicazioneMatrimonio { get; set; }
    [XmlElement(Order = 37)]
    public bool IsSafeNew { get; set; }
    [XmlElement(Order = 38)]
    public bool AggSoloANSC { get; set; }
    [XmlElement(Order = 39)]
    public bool Storico { get; set; }
    [XmlElement(Order = 40)]
    public bool Concluso { get; set; }
    [XmlElement(Order = 41)]
    public bool StampaDefinitiva { get; set; }

    /// <summary>
    /// Maps the model to the DTO field by field, casting annotations one at a time and turning the
    /// sentinel values of the reference IDs and IdAnsc into null, so the DTO shows them as absent.
    /// </summary>
    public static implicit operator AttoStatoCivileDTO(AttoStatoCivile? d)
    {
        // A null model yields a null DTO, unlike the reverse operator.
        if (d == null)
            return null;
        return new AttoStatoCivileDTO
        {
            DatiAnnotazioni = d.DatiAnnotazioni?.Select(x => (AnnotazioneDTO)x).ToList(),
            DatiANSC = d.DatiANSC,
            ProduzioneDocumenti = d.ProduzioneDocumenti,
            ID = d.ID,
            TipoAtto=d.TipoAtto,
            TipoAnnotazione=d.TipoAnnotazione,
            DataRedazione=d.DataRedazione,
            NrAtto=d.NrAtto,
            Parte=d.Parte,
            Serie=d.Serie,
            Bis=d.Bis,
            Anno=d.Anno,
            Volume=d.Volume,
            IDUfficio=d.IDUfficio,
            IDLuogoEventoScrittura=d.IDLuogoEventoScrittura,
            IDUfficiale=d.IDUfficiale,
            IDRegistro=d.IDRegistro,
            Tipo=d.Tipo,
            DescrizioneProcedimento=d.DescrizioneProcedimento,
            Procedimento=d.Procedimento,
            IDAttoPrecedente= d.IDAttoPrecedente>0? d.IDAttoPrecedente: null,
            IDAttoRiferimento=d.IDAttoRiferimento>0? d.IDAttoRiferimento: null,
            NonCertificabile=d.NonCertificabile,
            TipoReg=d.TipoReg,
            Foglio=d.Foglio,
            IdAnsc=d.IdAnsc==String.Empty? null: d.IdAnsc,
            StatoAnsc=d.StatoAnsc,
            DatiAnnotazione=d.DatiAnnotazione,
            DatiRichiesta=d.DatiRichiesta,
            DatiTrascrizione=d.DatiTrascrizione,
            DatiMorte = d.DatiMorte,
            DatiCittadinanza = d.DatiCittadinanza,
            DatiMatrimonio = d.DatiMatrimonio,
            DatiUnioneCivile = d.DatiUnioneCivile,
            DatiDAT = d.DatiDAT,
            DatiNascita = d.DatiNascita,
            DatiPubblicazioneMatrimonio = d.DatiPubblicazioneMatrimonio,
            IsSafeNew = d.IsSafeNew,
            AggSoloANSC = d.AggSoloANSC,
            Storico = d.Storico,
            Concluso = d.Concluso,
            StampaDefinitiva = d.StampaDefinitiva
        };
    }

    /// <summary>
    /// Maps a DTO back to the model, replacing each missing nullable value with 0, the placeholder
    /// date, an empty string or a new section object, so the non-nullable properties always receive
    /// a value.
    /// </summary>
    public static implicit operator AttoStatoCivile(AttoStatoCivileDTO? d)
    {
        // A null DTO yields a default-constructed model, with IDs at 0, every section null and
        // DataRedazione at DateTime.MinValue, instead of a null reference.
        if (d == null)
            return new();
        // Missing enum values such as TipoAtto, Tipo, Foglio and StatoAnsc become the enum value
        // 0, the same value a freshly constructed model holds.
        return new AttoStatoCivile
        {
            DatiAnnotazioni = d.DatiAnnotazioni?.Select(x => (Annotazione)x)?.ToList() ?? null,
            DatiANSC = d.DatiANSC ?? null,
            ProduzioneDocumenti = d.ProduzioneDocumenti,
            ID = d.ID??0,
            TipoAtto= d.TipoAtto??0,
            TipoAnnotazione= d.TipoAnnotazione,
            DataRedazione = d.DataRedazione??new DateTime(1800, 1, 1),
            NrAtto= d.NrAtto??0,
            Parte= d.Parte,
            Serie= d.Serie,
            Bis= d.Bis,
            Anno= d.Anno??0,
            Volume= d.Volume,
            IDUfficio= d.IDUfficio??0,
            IDLuogoEventoScrittura= d.IDLuogoEventoScrittura??0,
            IDUfficiale= d.IDUfficiale??0,
            IDRegistro= d.IDRegistro,
            Tipo= d.Tipo??0,
            DescrizioneProcedimento= d.DescrizioneProcedimento,
            Procedimento= d.Procedimento,
            IDAttoPrecedente= d.IDAttoPrecedente??0,
            IDAttoRiferimento= d.IDAttoRiferimento??0,
            NonCertificabile= d.NonCertificabile,
            TipoReg= d.TipoReg??0,
            Foglio= d.Foglio??0,
            IdAnsc=d.IdAnsc??string.Empty,
            StatoAnsc=d.StatoAnsc??0,
            DatiAnnotazione = d.DatiAnnotazione ?? null,
            DatiRichiesta=d.DatiRichiesta ?? new DatiDaRichiesta(),
            DatiTrascrizione=d.DatiTrascrizione??new DatiDaTrascrivere(),
            DatiMorte = d.DatiMorte ?? null,
            DatiCittadinanza = d.DatiCittadinanza??null,
            DatiMatrimonio = d.DatiMatrimonio ?? null,
            DatiUnioneCivile = d.DatiUnioneCivile ?? null,
            DatiDAT = d.DatiDAT ?? null,
            DatiNascita = d.DatiNascita ?? null,
            DatiPubblicazioneMatrimonio = d.DatiPubblicazioneMatrimonio ?? null,
            IsSafeNew = d.IsSafeNew,
            AggSoloANSC = d.AggSoloANSC,
            Storico = d.Storico,
            Concluso = d.Concluso,
            StampaDefinitiva = d.StampaDefinitiva
        };
    }
}
