/*
 * Describes an identity card for one IDCittadino: number, issue and expiry dates, issuing comune
 * or consulate, physical traits, photo and signature bytes, printing flags, the StatusCarta state,
 * the card it replaces and the organ-donation declaration.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class DatiCartaIdentitaDTO : BaseDTO
{
    public string? Note { get; set; }

    public string? NoteDiQuarta { get; set; }

    [Display(Name = "Riporta Cognome Marito")]
    public bool RiportaCognomeMarito { get; set; }

    [Display(Name = "Riporta Stato Civile")]
    public bool RiportaStatoCivile { get; set; }

    public StatusCarta Stato { get; set; }
    public short Statura { get; set; }

    public string? Segni { get; set; }

    public string? Occhi { get; set; }

    public string? Capelli { get; set; }
    public int Professione { get; set; }

    public bool CIE { get; set; }
    [Display(Name = "Valida Espatrio")]
    public bool ValidaEspatrio { get; set; }

    /// <summary>
    /// DataScadenza and DataEmissione are non-nullable, so unset dates read as DateTime.MinValue.
    /// </summary>
    [Display(Name = "Data Scadenza")]
    public DateTime DataScadenza { get; set; }
    [Display(Name = "Data Emissione")]
    public DateTime DataEmissione { get; set; }
    public int IDComuneRilascio { get; set; }

    /// <summary>
    /// Numero has no initializer, so it is null on a new instance until assigned.
    /// </summary>
    public string Numero { get; set; }
    public int IDCittadino { get; set; }
    /// <summary>
    /// Foto and Firma hold raw bytes and may be null.
    /// </summary>
    public byte[]? Foto { get; set; }

    public byte[]? Firma { get; set; }

    public bool RilascioDaConsolato { get; set; }

    public int RilascioIDConsolato { get; set; }

    public string? Sostituisce { get; set; }

    [Display(Name = "Dichiarazione Donazione Organi")]
    public TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani { get; set; }
}
