/*
 * One row of a section's cancellation list: a numeric code, name, birth date and free-text notes,
 * none of them validated.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class CompartimentiCancellandiRowDTO : BaseDTO
{
    public int Codice { get; set; }

    public string? Cognome { get; set; }

    public string? Nome { get; set; }

    public DateTime NascitaData { get; set; }

    public string? Note { get; set; }
}
