/*
 * One row of the user list that merges user fields with the group's description and administrator
 * flag, capping strings at 50 characters, or 16 for CodiceFiscale.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

public class PermessiUtenteRowDTO : BaseDTO
{
    [MaxLength(50)]
    public string Utente { get; set; }
    public bool Bloccato { get; set; }
    [MaxLength(50)]
    public string Cognome { get; set; }
    [MaxLength(50)]
    public string Nome { get; set; }
    /// <summary>
    /// Sixteen characters is the length of an Italian codice fiscale.
    /// </summary>
    [MaxLength(16)]
    public string CodiceFiscale { get; set; }
    [MaxLength(50)]
    public string Descrizione { get; set; }
    public bool Amministratore { get; set; }
    [MaxLength(50)]
    public string EMail { get; set; }
    public DateTime Scadenza { get; set; }
}
