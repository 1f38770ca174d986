/*
 * A user's full permission record: authentication kind and token, office and deadline flags, login
 * name and blocked flag, the nested group, user and password expiry, personal data, and the ANPR
 * and ANSC options.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

public class PermessiUtenteDTO : BaseDTO
{
    public TipoAutenticazione Autenticazione { get; set; }
    public string Token { get; set; }
    public int CodiceUfficio { get; set; }
    public bool ScadenzeIstituzionali { get; set; }
    public bool ScadenzeIstituzionaliPromemoria { get; set; }
    public bool ScadenzeIstruttorie { get; set; }
    public bool ScadenzeIstruttoriePromemoria { get; set; }
    public string Utente { get; set; }
    public bool Bloccato { get; set; }
    /// <summary>
    /// The insert and update args give the group as a short code, but here the whole group object
    /// is nested.
    /// </summary>
    public PermessiGruppoDTO Gruppo { get; set; }
    public DateTime ScadenzaUtente { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public string Email { get; set; }
    public bool SoloAccessoWEB { get; set; }
    public string FunzionarioProtocollazionePEA { get; set; }
    /// <summary>
    /// Like ScadenzaUtente, this expiry is non-nullable and reads as DateTime.MinValue when unset.
    /// </summary>
    public DateTime ScadenzaPassword { get; set; }
    
    public string CodiceFiscale { get; set; }
    // opzioni ANPR EVO

    public bool AbilitatoANPR { get; set; }

    public bool AbilitaANPRElettorale { get; set; }

    public int IdFirmaDefaultAnagrafe { get; set; }

    public int IdFirmaDefaultElettorale { get; set; }

    public int IdFirmaDefaultStatoCivile { get; set; }


    //ANSC
    public bool AbilitaANSC { get; set; }


    public string UtenteSottoscrizioneANSC { get; set; }

    public string PasswordSottoscrizioneANSC { get; set; }
}
