/*
 * Defines two SOAP types for logging in and for user permissions. LoginManagedArgs carries the
 * credentials and options of a login request. PermessiUtente carries a user's profile: token,
 * office, group, expiries, per-area flags and default firma identifiers. Each type converts
 * implicitly to and from its DTO by copying properties one to one. PermessiUtente's conversion
 * from a non-null DTO also replaces null strings with empty strings and a null group with an empty
 * one. A null DTO still gives a fresh instance whose strings and Gruppo stay null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiModello;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    using Modello = PermessiUtente;

    /// <summary>
    /// A null model converts to a null DTO, and a null DTO converts to empty arguments. No defaults
    /// are filled in, so Utente and Password can be null after conversion.
    /// </summary>
    [XmlType( Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe" )]
    public class LoginManagedArgs
    {
        [XmlElement( Order = 0 )]
        public string Utente { get; set; }
        [XmlElement( Order = 1 )]
        public string Password { get; set; }
        /// <summary>
        /// Client and Autenticazione are enums, so an unset one holds the underlying value zero.
        /// </summary>
        [XmlElement( Order = 2 )]
        public TipoClient Client { get; set; }
        [XmlElement( Order = 3 )]
        public TipoAutenticazione Autenticazione { get; set; }
        /// <summary>
        /// PerCambioPassword is copied unchanged and is false when it is not set.
        /// </summary>
        [XmlElement( Order = 4 )]
        public bool PerCambioPassword { get; set; }

        /// <summary>
        /// Mapping LoginManagedArgs -> LoginManagedArgsDTO
        /// </summary>
        public static implicit operator LoginManagedArgsDTO( LoginManagedArgs d ) =>
            d == null ? null : new LoginManagedArgsDTO
            {
                Utente = d.Utente,
                Password = d.Password,
                Client = d.Client,
                Autenticazione = d.Autenticazione,
                PerCambioPassword = d.PerCambioPassword
            };

        /// <summary>
        /// Mapping LoginManagedArgsDTO -> LoginManagedArgs
        /// </summary>
        public static implicit operator LoginManagedArgs( LoginManagedArgsDTO d ) =>
            d == null ? new LoginManagedArgs() : new LoginManagedArgs
            {
                Utente = d.Utente,
                Password = d.Password,
                Client = d.Client,
                Autenticazione = d.Autenticazione,
                PerCambioPassword = d.PerCambioPassword
            };
    }

    /// <summary>
    /// PermessiUtente uses the same XML namespace as PermessiGruppo, so the nested Gruppo element
    /// is qualified alike. The Order numbers run from 0 to 25, and a new member needs 26 plus an
    /// entry in both operators.
    /// </summary>
    [XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public class PermessiUtente : IData
    {
        [XmlElement( Order = 0 )]
        public TipoAutenticazione Autenticazione { get; set; }
        /// <summary>
        /// When converting from a non-null DTO, a null Token becomes an empty string. Converting a
        /// null DTO gives a new PermessiUtente whose Token is still null, so callers cannot rely on
        /// the empty-string default in every case.
        /// </summary>
        [XmlElement( Order = 1 )]
        public string Token { get; set; }
        /// <summary>
        /// CodiceUfficio is an int and is zero when it is not set.
        /// </summary>
        [XmlElement( Order = 2 )]
        public int CodiceUfficio { get; set; }
        [XmlElement( Order = 3 )]
        public bool ScadenzeIstituzionali { get; set; }
        [XmlElement( Order = 4 )]
        public bool ScadenzeIstituzionaliPromemoria { get; set; }
        [XmlElement( Order = 5 )]
        public bool ScadenzeIstruttorie { get; set; }
        [XmlElement( Order = 6 )]
        public bool ScadenzeIstruttoriePromemoria { get; set; }
        /// <summary>
        /// Utente, Cognome, Nome, Email, FunzionarioProtocollazionePEA and CodiceFiscale follow the
        /// same rule as Token: null becomes an empty string only when the DTO itself is non-null.
        /// </summary>
        [XmlElement( Order = 7 )]
        public string Utente { get; set; }
        [XmlElement( Order = 8 )]
        public bool Bloccato { get; set; }
        /// <summary>
        /// Going to the DTO, a null Gruppo stays null. Coming from a non-null DTO, a null Gruppo is
        /// replaced by a new PermessiGruppoDTO, so the model's Gruppo is a group with default
        /// values, such as Codice zero and Amministratore false, instead of null.
        /// </summary>
        [XmlElement( Order = 9 )]
        public PermessiGruppo Gruppo { get; set; }
        /// <summary>
        /// ScadenzaUtente and ScadenzaPassword are non-nullable DateTime values copied unchanged in
        /// both directions. An expiry that was never set is DateTime.MinValue, not null.
        /// </summary>
        [XmlElement( Order = 10 )]
        public DateTime ScadenzaUtente { get; set; }
        [XmlElement( Order = 11 )]
        public string Cognome { get; set; }
        [XmlElement( Order = 12 )]
        public string Nome { get; set; }
        [XmlElement( Order = 13 )]
        public string Email { get; set; }
        [XmlElement( Order = 14 )]
        public bool SoloAccessoWEB { get; set; }
        [XmlElement( Order = 15 )]
        public string FunzionarioProtocollazionePEA { get; set; }
        [XmlElement( Order = 16 )]
        public DateTime ScadenzaPassword { get; set; }
        [XmlElement( Order = 17 )]
        public string CodiceFiscale { get; set; }
        /// <summary>
        /// The ANPR and ANSC flags are bools copied unchanged, and they are false when not set.
        /// </summary>
        [XmlElement( Order = 18 )]
        public bool AbilitatoANPR { get; set; }
        [XmlElement( Order = 19 )]
        public bool AbilitaANPRElettorale { get; set; }
        /// <summary>
        /// The three IdFirmaDefault identifiers are ints copied unchanged, and they are zero when
        /// not set.
        /// </summary>
        [XmlElement( Order = 20 )]
        public int IdFirmaDefaultAnagrafe { get; set; }
        [XmlElement( Order = 21 )]
        public int IdFirmaDefaultElettorale { get; set; }
        [XmlElement( Order = 22 )]
        public int IdFirmaDefaultStatoCivile { get; set; }
        [XmlElement( Order = 23 )]
        public bool AbilitaANSC { get; set; }
        /// <summary>
        /// UtenteSottoscrizioneANSC and PasswordSottoscrizioneANSC are the last elements, at Orders
        /// 24 and 25. Like the other strings, they become empty instead of null only in the
        /// conversion from a non-null DTO.
        /// </summary>
        [XmlElement( Order = 24 )]
        public string UtenteSottoscrizioneANSC { get; set; }
        [XmlElement( Order = 25 )]
        public string PasswordSottoscrizioneANSC { get; set; }

        /// <summary>
        /// Mapping Modello -> PermessiUtenteDTO
        /// </summary>
        public static implicit operator PermessiUtenteDTO( Modello d ) =>
            d == null ? null : new PermessiUtenteDTO
            {
                Autenticazione = d.Autenticazione,
                Token = d.Token,
                CodiceUfficio = d.CodiceUfficio,
                ScadenzeIstituzionali = d.ScadenzeIstituzionali,
                ScadenzeIstituzionaliPromemoria = d.ScadenzeIstituzionaliPromemoria,
                ScadenzeIstruttorie = d.ScadenzeIstruttorie,
                ScadenzeIstruttoriePromemoria = d.ScadenzeIstruttoriePromemoria,
                Utente = d.Utente,
                Bloccato = d.Bloccato,
                Gruppo = d.Gruppo,
                ScadenzaUtente = d.ScadenzaUtente,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Email = d.Email,
                SoloAccessoWEB = d.SoloAccessoWEB,
                FunzionarioProtocollazionePEA = d.FunzionarioProtocollazionePEA,
                ScadenzaPassword = d.ScadenzaPassword,
                CodiceFiscale = d.CodiceFiscale,
                AbilitatoANPR = d.AbilitatoANPR,
                AbilitaANPRElettorale = d.AbilitaANPRElettorale,
                IdFirmaDefaultAnagrafe = d.IdFirmaDefaultAnagrafe,
                IdFirmaDefaultElettorale = d.IdFirmaDefaultElettorale,
                IdFirmaDefaultStatoCivile = d.IdFirmaDefaultStatoCivile,
                AbilitaANSC = d.AbilitaANSC,
                UtenteSottoscrizioneANSC = d.UtenteSottoscrizioneANSC,
                PasswordSottoscrizioneANSC = d.PasswordSottoscrizioneANSC
            };

        /// <summary>
        /// Mapping PermessiUtenteDTO -> Modello
        /// </summary>
        public static implicit operator Modello(PermessiUtenteDTO d) =>
            d == null ? new Modello() : new Modello
            {
                Autenticazione = d.Autenticazione,
                Token = d.Token ?? "",
                CodiceUfficio = d.CodiceUfficio,
                ScadenzeIstituzionali = d.ScadenzeIstituzionali,
                ScadenzeIstituzionaliPromemoria = d.ScadenzeIstituzionaliPromemoria,
                ScadenzeIstruttorie = d.ScadenzeIstruttorie,
                ScadenzeIstruttoriePromemoria = d.ScadenzeIstruttoriePromemoria,
                Utente = d.Utente ?? "",
                Bloccato = d.Bloccato,
                Gruppo = d.Gruppo ?? new PermessiGruppoDTO(),
                ScadenzaUtente = d.ScadenzaUtente,
                Cognome = d.Cognome ?? "",
                Nome = d.Nome ?? "",
                Email = d.Email ?? "",
                SoloAccessoWEB = d.SoloAccessoWEB,
                FunzionarioProtocollazionePEA = d.FunzionarioProtocollazionePEA ?? "",
                ScadenzaPassword = d.ScadenzaPassword,
                CodiceFiscale = d.CodiceFiscale ?? "",
                AbilitatoANPR = d.AbilitatoANPR,
                AbilitaANPRElettorale = d.AbilitaANPRElettorale,
                IdFirmaDefaultAnagrafe = d.IdFirmaDefaultAnagrafe,
                IdFirmaDefaultElettorale = d.IdFirmaDefaultElettorale,
                IdFirmaDefaultStatoCivile = d.IdFirmaDefaultStatoCivile,
                AbilitaANSC = d.AbilitaANSC,
                UtenteSottoscrizioneANSC = d.UtenteSottoscrizioneANSC ?? "",
                PasswordSottoscrizioneANSC = d.PasswordSottoscrizioneANSC ?? ""
            };
    }
}
