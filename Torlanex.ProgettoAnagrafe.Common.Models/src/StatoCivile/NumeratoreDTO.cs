/*
 * Editable numbering counter for one register, year and office, holding the last number and date,
 * the last UltimaPosizione and UltimoOcchiello values, and whether the register is in use.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class NumeratoreDTO : BaseDTO
{
    /// <summary>
    /// A non-nullable enum always has a value, so Required can never fail here; the same holds for
    /// UltimoOcchiello, Anno and IDUfficio, and a default 0 passes.
    /// </summary>
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "Ultima Posizione")]
    public TipoPosizione UltimaPosizione { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "Ultimo Occhiello")]
    public TipoOcchiello UltimoOcchiello { get; set; }

    public string CodiceRegistro { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "Anno")]
    public Int16 Anno { get; set; }

    /// <summary>
    /// Nullable, so Required does reject a missing value here and on UltimaData.
    /// </summary>
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "Ultimo Nr")]
    public int? UltimoNr { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "Ultima Data")]
    [ParameterCrud(Value = 1799)]
    public DateTime? UltimaData { get; set; }

    [Display(Name = "Registro In Uso")]
    public bool InUso { get; set; }

    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "ID Ufficio")]
    public int IDUfficio { get; set; }
}
