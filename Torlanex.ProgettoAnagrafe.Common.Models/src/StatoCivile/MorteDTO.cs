/*
 * Holds the data of a death record. The deceased, the declarants and linked acts are referenced by
 * integer id, alongside where and when the death happened, burial and transport details, and
 * section-exclusion flags. Display attributes supply the labels that UI helpers such as
 * DisplayNameFor read.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class MorteDTO : BaseDTO
{
    public bool EscludiD4_5 { get; set; }

    public bool EscludiRaccordoStatoCivile { get; set; }

    /// <summary>
    /// Linked people and records are stored as int ids, so an unset link is 0.
    /// </summary>
    public int IDDichiarante1 { get; set; }

    public int IDDichiarante2 { get; set; }

    [Display(Name = "Deceduto")]
    public int IDDeceduto { get; set; }

    public TipoStatoAnsc StatoAnsc { get; set; }

    public int IDRichiedenteTrasportoSalma { get; set; }

    public int IDAtto { get; set; }

    [Display(Name = "Comune di Decesso")]
    public int IDComuneDecesso { get; set; }

    [Display(Name = "Luogo del Decesso")]
    public string DenominazioneLuogoDecesso { get; set; }

    /// <summary>
    /// Unlike most dates in these models, this one is nullable, so an unknown death time can be
    /// null instead of DateTime.MinValue.
    /// </summary>
    [Display(Name = "Data/Ora Decesso")]
    public DateTime? DataDecesso { get; set; }

    [Display(Name = "Validit� Data")]
    public TipoData DecessoDataTipo { get; set; }

    [Display(Name = "Note sulla Data")]
    public string DecessoDataNote { get; set; }

    public string Coniuge { get; set; }

    [Display(Name = "Entro Ore")]
    public short SepolturaOre { get; set; }

    [Display(Name = "Luogo di Sepoltura")]
    public int SepolturaLuogo { get; set; }

    [Display(Name = "Causa della Morte")]
    public string CausaMorte { get; set; }

    /// <summary>
    /// This property shares the label "Autorizzata" with SepolturaAutorizzataDaQuestoAtto, so the
    /// two cannot be told apart by label alone.
    /// </summary>
    [Display(Name = "Autorizzata")]
    public bool SepolturaAutorizzata { get; set; }

    [Display(Name = "Autorizzato")]
    public bool TrasportoSalmaAutorizzato { get; set; }

    /// <summary>
    /// Unlike SepolturaAutorizzataDaQuestoAtto, this transport counterpart is a string rather than
    /// a bool and has no Display label, so label helpers fall back to the property name.
    /// </summary>
    public string TrasportoSalmaAutorizzatoDaQuestoAtto { get; set; }

    [Display(Name = "Autorizzata")]
    public bool SepolturaAutorizzataDaQuestoAtto { get; set; }

    public int IDAttoAutorizzazioneSepoltura { get; set; }

    public TipoCadavere Cadavere { get; set; }

    public TipoTumulazione Tumulazione { get; set; }

    public int IDAttoTrasportoSalma { get; set; }

    [Display(Name = "Data Richiesta")]
    public DateTime? TrasportoSalmaDataRichiesta { get; set; }

    [Display(Name = "Data/Ora del Trasporto")]
    public DateTime? TrasportoSalmaDataTrasporto { get; set; }

    [Display(Name = "Mezzo Trasporto")]
    public string TrasportoSalmaMezzoTrasporto { get; set; }

    [Display(Name = "Incaricato")]
    public string TrasportoSalmaIncaricato { get; set; }

    [Display(Name = "Comune Destinazione")]
    public int TrasportoSalmaIDComuneDestinazione { get; set; }
}
