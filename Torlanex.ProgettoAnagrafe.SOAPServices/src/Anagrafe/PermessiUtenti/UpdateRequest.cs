/*
 * Wrapped SOAP request for the Update operation, carrying a full set of settings for the user
 * named by Utente: the Bloccato flag, Gruppo, a ScadenzaUtente date, Cognome, Nome and Email, four
 * Scadenze flags, CodiceUfficio, SoloAccessoWEB, the authentication type and NewToken,
 * CodiceFiscale, ANPR and ANSC switches, three default signature IDs, and the ANSC subscription
 * strings. LogonInfo goes in a SOAP header and the 25 body members are written in Order 0 to 24
 * inside the Update wrapper.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PermessiUtenti
{
    [MessageContract(WrapperName = "Update", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UpdateRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public string Utente;
        /// <summary>
        /// Bloccato is sent in every Update message, so a default-constructed request sends false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public bool Bloccato;
        /// <summary>
        /// Int16, so Gruppo must fit in -32768 to 32767.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public Int16 Gruppo;
        /// <summary>
        /// Non-nullable DateTime: with the parameterless constructor it stays DateTime.MinValue,
        /// which is sent like any other date.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
        public DateTime ScadenzaUtente;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 4)]
        public string Cognome;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 5)]
        public string Nome;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 6)]
        public string Email;
        /// <summary>
        /// Four independent bools at Order 7 to 10; every Update message carries all four, each
        /// false unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 7)]
        public bool ScadenzeIstituzionali;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 8)]
        public bool ScadenzeIstituzionaliPromemoria;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 9)]
        public bool ScadenzeIstruttorie;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 10)]
        public bool ScadenzeIstruttoriePromemoria;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 11)]
        public Int32 CodiceUfficio;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 12)]
        public bool SoloAccessoWEB;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 13)]
        public string FunzionarioProtocollazionePEA;
        /// <summary>
        /// TipoAutenticazione enum value; left at the enum's zero value when not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 14)]
        public TipoAutenticazione Autenticazione;
        /// <summary>
        /// NewToken is a body member here, while UpdateTokenRequest sends its own Token field in a
        /// separate call.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 15)]
        public string NewToken;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 16)]
        public string CodiceFiscale;
        /// <summary>
        /// AbilitatoANPR and AbilitaANPRElettorale differ in prefix spelling; wire element names
        /// follow these field names exactly, so neither can be renamed without changing the
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 17)]
        public bool AbilitatoANPR;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 18)]
        public bool AbilitaANPRElettorale;
        /// <summary>
        /// Three Int32 signature IDs at Order 19 to 21; they hold 0 when not assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 19)]
        public Int32 IdFirmaDefaultAnagrafe;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 20)]
        public Int32 IdFirmaDefaultElettorale;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 21)]
        public Int32 IdFirmaDefaultStatoCivile;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 22)]
        public bool AbilitaANSC;
        /// <summary>
        /// UtenteSottoscrizioneANSC and PasswordSottoscrizioneANSC are the last two body members,
        /// Order 23 and 24, following the AbilitaANSC switch.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 23)]
        public string UtenteSottoscrizioneANSC;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 24)]
        public string PasswordSottoscrizioneANSC;

        public UpdateRequest()
        {
        }

        /// <summary>
        /// Takes all 26 values positionally, LogonInfo first and then the body members in Order
        /// sequence; swapping two adjacent bool or Int32 arguments at a call site would still
        /// compile and set the wrong fields. Parameter names equal field names, so each assignment
        /// needs this.
        /// </summary>
        public UpdateRequest(LogonInfo LogonInfo, string Utente, bool Bloccato, Int16 Gruppo, DateTime ScadenzaUtente, string Cognome, string Nome, string Email, bool ScadenzeIstituzionali, bool ScadenzeIstituzionaliPromemoria, bool ScadenzeIstruttorie, bool ScadenzeIstruttoriePromemoria, Int32 CodiceUfficio, bool SoloAccessoWEB, string FunzionarioProtocollazionePEA, TipoAutenticazione Autenticazione, string NewToken, string CodiceFiscale, bool AbilitatoANPR, bool AbilitaANPRElettorale, Int32 IdFirmaDefaultAnagrafe, Int32 IdFirmaDefaultElettorale, Int32 IdFirmaDefaultStatoCivile, bool AbilitaANSC, string UtenteSottoscrizioneANSC, string PasswordSottoscrizioneANSC)
        {
            this.LogonInfo = LogonInfo;
            this.Utente = Utente;
            this.Bloccato = Bloccato;
            this.Gruppo = Gruppo;
            this.ScadenzaUtente = ScadenzaUtente;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Email = Email;
            this.ScadenzeIstituzionali = ScadenzeIstituzionali;
            this.ScadenzeIstituzionaliPromemoria = ScadenzeIstituzionaliPromemoria;
            this.ScadenzeIstruttorie = ScadenzeIstruttorie;
            this.ScadenzeIstruttoriePromemoria = ScadenzeIstruttoriePromemoria;
            this.CodiceUfficio = CodiceUfficio;
            this.SoloAccessoWEB = SoloAccessoWEB;
            this.FunzionarioProtocollazionePEA = FunzionarioProtocollazionePEA;
            this.Autenticazione = Autenticazione;
            this.NewToken = NewToken;
            this.CodiceFiscale = CodiceFiscale;
            this.AbilitatoANPR = AbilitatoANPR;
            this.AbilitaANPRElettorale = AbilitaANPRElettorale;
            this.IdFirmaDefaultAnagrafe = IdFirmaDefaultAnagrafe;
            this.IdFirmaDefaultElettorale = IdFirmaDefaultElettorale;
            this.IdFirmaDefaultStatoCivile = IdFirmaDefaultStatoCivile;
            this.AbilitaANSC = AbilitaANSC;
            this.UtenteSottoscrizioneANSC = UtenteSottoscrizioneANSC;
            this.PasswordSottoscrizioneANSC = PasswordSottoscrizioneANSC;
        }
    }
}
