/*
 * List row for a numbering counter; unlike NumeratoreDTO, the number and date are non-nullable and
 * UltimaPosizione and UltimoOcchiello are strings instead of enums.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class NumeratoreRowDTO : BaseDTO
{
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public Int16 Anno { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "ID Ufficio")]
    public int IDUfficio { get; set; }

    [Display(Name = "Ultimo Nr")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public int UltimoNr { get; set; }

    /// <summary>
    /// Non-nullable, so an unset date is DateTime.MinValue and still meets Required, just as
    /// UltimoNr 0 and Anno 0 do.
    /// </summary>
    [Display(Name = "Ultima Data")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public DateTime UltimaData { get; set; }

    [Display(Name = "Registro In Uso")]
    public bool InUso { get; set; }

    [Display(Name = "Ultimo Occhiello")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string UltimoOcchiello { get; set; }

    [Display(Name = "Ultima Posizione")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string UltimaPosizione { get; set; }
}
