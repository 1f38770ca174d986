/*
 * Editable civil-status officer whose surname, name, title and Delega are required, along with
 * sex, an optional ANSC number, a tax code and a birth date; UfficialeDTORow below is the list
 * form.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class UfficialeDTO : BaseDTO
{
    [Key]
    [ParameterCrud(Name = "Codice")]
    public int ID { get; set; }

    [MaxLength(70)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Cognome { get; set; }

    [MaxLength(70)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Nome { get; set; }

    [MaxLength(50)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Titolo { get; set; }

    [MaxLength(50)]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Delega { get; set; }
    /// <summary>
    /// Starts as NonDefinito, which SessoStyle turns into empty Sesso text and feminine endings
    /// until a real value is set.
    /// </summary>
    public TipoSesso Sesso { get; set; } = TipoSesso.NonDefinito;
    public bool Disattivo { get; set; }

    /// <summary>
    /// Range skips null, so an unset IdANSC passes, while 40000 fails with the message shown.
    /// </summary>
    [Range(0, 32767, ErrorMessage = "Massimo valore possibile 32767.")]
    [ParameterCrud(Value = 0)]
    public int? IdANSC { get; set; }


    /// <summary>
    /// Optional, so null passes, while a 17-character value fails MaxLength.
    /// </summary>
    [MaxLength(16, ErrorMessage = "Il Codice Fiscale deve contenere massimo 16 caratteri")]
    public string CodiceFiscale { get; set; }
    
    [ParameterCrud(Value = 1799)]
    public DateTime? NascitaData { get; set; }
}

/// <summary>
/// List row with the officer's names, title, Delega and Disattivo, and without sex, ANSC number,
/// tax code or birth date.
/// </summary>
public class UfficialeDTORow : BaseDTO
{
    [Key]
    public int ID { get; set; }
    [MaxLength(70)]
    public string Cognome { get; set; }
    [MaxLength(70)]
    public string Nome { get; set; }
    [MaxLength(50)]
    public string Titolo { get; set; }
    [MaxLength(50)]
    public string Delega { get; set; }
    public bool Disattivo { get; set; }
}
