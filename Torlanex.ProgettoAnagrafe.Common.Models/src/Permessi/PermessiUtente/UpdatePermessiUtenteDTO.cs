using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

/// <summary>
/// Arguments for changing a user: the insert members without Password, plus NewToken, with the
/// group again given as a short code.
/// </summary>
public class UpdatePermessiUtenteDTO : BaseDTO
{
    public string Utente { get; set; }
    public bool Bloccato { get; set; }
    public short Gruppo { get; set; }
    public DateTime ScadenzaUtente { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public string Email { get; set; }
    public bool ScadenzeIstituzionali { get; set; }
    public bool ScadenzeIstituzionaliPromemoria { get; set; }
    public bool ScadenzeIstruttorie { get; set; }
    public bool ScadenzeIstruttoriePromemoria { get; set; }
    public int CodiceUfficio { get; set; }
    public bool SoloAccessoWEB { get; set; }
    public string FunzionarioProtocollazionePEA { get; set; }
    public TipoAutenticazione Autenticazione { get; set; }
    /// <summary>
    /// The insert args have no counterpart to NewToken and carry Password instead, while
    /// PermessiUtenteDTO has a Token field.
    /// </summary>
    public string NewToken { get; set; }
    
    public string CodiceFiscale { get; set; }
    // opzioni ANPR EVO

    public bool AbilitatoANPR { get; set; }

    public bool AbilitaANPRElettorale { get; set; }

    /// <summary>
    /// These are the default signature IDs for each area, and an unset one reads as 0.
    /// </summary>
    public int IdFirmaDefaultAnagrafe { get; set; }

    public int IdFirmaDefaultElettorale { get; set; }

    public int IdFirmaDefaultStatoCivile { get; set; }


    //ANSC
    public bool AbilitaANSC { get; set; }


    public string UtenteSottoscrizioneANSC { get; set; }

    public string PasswordSottoscrizioneANSC { get; set; }
}
