/*
 * Input of VariazioneCognomeNomeInsert: LogonInfo goes in the SOAP header, and nine body members,
 * Order 0 through 8, follow inside a VariazioneCognomeNomeInsert wrapper element. The body opens
 * with a DatiAvvioProcedimento followed by two dates, a note and a subject string. It then carries
 * IDCittadino, NuovoCognome, NuovoNome and a KeyCittadini. VariazioneRipristinoResidenzaRequest
 * opens with the same first five members. The constructor copies each argument into its field
 * unchanged.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    #region Variazione Cognome e Nome INSERT
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "VariazioneCognomeNomeInsert", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class VariazioneCognomeNomeInsertRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        /// <summary>
        /// Order 0 puts this member first in the body, and changing the Order values changes the
        /// element sequence in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento;

        /// <summary>
        /// DataInizio and DataComunicazione are value types, so when unset they go out as
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public int IDCittadino;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
        public string NuovoCognome;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 7)]
        public string NuovoNome;

        /// <summary>
        /// The last body member, at Order 8. It is filled from the lowercase constructor parameter
        /// keyCittadiniRaccordo, whose spelling differs from the field name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 8)]
        public KeyCittadini KeyCittadiniRaccordo;

        public VariazioneCognomeNomeInsertRequest()
        {
        }

        public VariazioneCognomeNomeInsertRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, int IDCittadino, string NuovoCognome, string NuovoNome, KeyCittadini keyCittadiniRaccordo)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCittadino = IDCittadino;
            this.NuovoCognome = NuovoCognome;
            this.NuovoNome = NuovoNome;
            // Assigned from keyCittadiniRaccordo, while the other fields use parameters spelled
            // like their field names.
            this.KeyCittadiniRaccordo = keyCittadiniRaccordo;
        }
    }
    #endregion
}
