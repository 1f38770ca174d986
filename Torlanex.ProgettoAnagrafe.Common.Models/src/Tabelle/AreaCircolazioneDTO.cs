/*
 * Models one circulation area with its house-number ranges, toponym, validity dates, postal code,
 * and nested quarter, district and hamlet DTOs. Required attributes cover the toponym, the name
 * and the start date. ParameterCrud attributes attach a Value of 0, an empty string and false to
 * three members.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

public class AreaCircolazioneDTO : BaseDTO
{
    [ParameterCrud(Value =0)]
    public int? Localita { get; set; }
    [ParameterCrud(Value ="")]
    public string CodiceTopografico { get; set; }
    /// <summary>
    /// The four house-number bounds are plain ints, so a range that is never set reads 0 to 0.
    /// </summary>
    public int CiviciPariDal { get; set; }
    public int CiviciDispariDal { get; set; }
    public int CiviciDispariFinoAl { get; set; }
    public int CiviciPariFinoAl { get; set; }
    [ParameterCrud(Value = false)]
    public bool? CiviciGestione { get; set; }
    public DateTime? VecchiaAreaCircolazioneUsaFinoAl { get; set; }
    public int VecchiaAreaCircolazione { get; set; }
    public int Codice { get; set; }
    /// <summary>
    /// Nullable so that an unset toponym stays null and fails Required; a plain int would default
    /// to 0 and always pass.
    /// </summary>
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public int? Toponimo { get; set; }
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Denominazione { get; set; }
    public string Ordinamento { get; set; }
    public string Ubicazione { get; set; }
    public QuartiereDTO Quartiere { get; set; }
    public CircoscrizioneDTO Circoscrizione { get; set; }

    public FrazioneDTO Frazione { get; set; }
    public string CAP { get; set; }

    /// <summary>
    /// Nullable for the same reason as Toponimo: a plain DateTime would hold MinValue and pass
    /// Required.
    /// </summary>
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public DateTime? DataInizio { get; set; }
    public DateTime? DataFine { get; set; }
    public bool Attiva { get; set; }
}
