/*
 * Defines one address as a circulation area plus house number, suffix, staircase, floor and
 * internal number, together with the residence type, notes and the date it takes effect. Display
 * names give UI labels to four of these members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

public class AreaCircolazioneDefinizioneDTO : BaseDTO
{
    [Display(Name = "Indirizzo")]
    public AreaCircolazioneDTO AreaCircolazione { get; set; }
    public int Civico { get; set; }
    public string Barrato { get; set; }
    public string Scala { get; set; }
    public string Piano { get; set; }
    [Display(Name = "Interno")]
    public string CivicoInterno { get; set; }
    [Display(Name = "Tipologia Residenza")]
    public TipologiaResidenza Tipologia { get; set; }
    [Display(Name = "Note Residenza")]
    public string ResidenzaDescrizione { get; set; }
    public DateTime DataDecorrenza { get; set; }
}
