/*
 * Arguments for creating a user: login name, blocked flag, group as a short code, expiry, personal
 * data, password, deadline and reminder flags, office code, web-only access, authentication kind
 * and fiscal code.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

public class InsertPermessiUtenteDTO : BaseDTO
{
    public string Utente { get; set; }
    public bool Bloccato { get; set; }
    public short Gruppo { get; set; }
    public DateTime ScadenzaUtente { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
    public bool ScadenzeIstituzionali { get; set; }
    public bool ScadenzeIstituzionaliPromemoria { get; set; }
    public bool ScadenzeIstruttorie { get; set; }
    public bool ScadenzeIstruttoriePromemoria { get; set; }
    public int CodiceUfficio { get; set; }
    public bool SoloAccessoWEB { get; set; }
    public string FunzionarioProtocollazionePEA { get; set; }
    public TipoAutenticazione Autenticazione { get; set; }
    
    public string CodiceFiscale { get; set; }

    // opzioni ANPR EVO

    public bool AbilitatoANPR { get; set; }

    /// <summary>
    /// The ANPR flags are joined by three default signature IDs, one each for anagrafe, elettorale
    /// and stato civile, and an unset ID reads as 0.
    /// </summary>
    public bool AbilitaANPRElettorale { get; set; }

    public int IdFirmaDefaultAnagrafe { get; set; }

    public int IdFirmaDefaultElettorale { get; set; }

    public int IdFirmaDefaultStatoCivile { get; set; }


    //ANSC
    public bool AbilitaANSC { get; set; }


    /// <summary>
    /// The ANSC subscription credentials travel as plain strings together with the user data.
    /// </summary>
    public string UtenteSottoscrizioneANSC { get; set; }

    public string PasswordSottoscrizioneANSC { get; set; }

}
