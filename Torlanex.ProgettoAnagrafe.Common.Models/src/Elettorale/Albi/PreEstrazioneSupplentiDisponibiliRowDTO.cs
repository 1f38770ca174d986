/*
 * Row listing one available substitute: citizen id, name, birth date and nomination order.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class PreEstrazioneSupplentiDisponibiliRowDTO : BaseDTO
{
    [Display(Name = "ID Cittadino")]
    public int IDCittadino { get; set; }

    [MaxLength(70)]
    public string? Cognome { get; set; }

    [MaxLength(70)]
    public string? Nome { get; set; }

    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }

    /// <summary>
    /// Int16, matching EsperienzaAiSeggiRowDTO.ProgressivoNomina, so values above 32767 cannot be
    /// held.
    /// </summary>
    [Display(Name = "Progressivo Nomina")]
    public Int16 ProgressivoNomina { get; set; }

}
