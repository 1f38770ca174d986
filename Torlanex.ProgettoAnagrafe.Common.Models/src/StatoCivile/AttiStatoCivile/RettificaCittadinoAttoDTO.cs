using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    /// <summary>
    /// Richiesta del servizio a supporto della form di rettifica per nascita, matrimonio e
    /// unione civile (la cui documentazione viene avviata da UniOne.WebApi).
    /// </summary>
    public class RettificaCittadinoAttoDTO : BaseDTO
    {
        /// <summary>
        /// Dati base comuni alle varie (sotto-)form di rettifica, cioè motivo e validazione
        /// (tipicamente, ma non necessariamente, sempre a TRUE).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }

        /// <summary>
        /// Modello necessario a valorizzare i campi indicati nella form di rettifica per
        /// nascita, matrimonio e unione civile con i nuovi valori richiesti.
        /// </summary>
        public CittadinoAttiStatoCivileDTO? NuoviDati { get; set; }

        /// <summary>
        /// Necessario a impostare se i dati base e i nuovi dati sopra impostati verranno applicati
        /// anche agli atti correlati, il valore a TRUE implica l'applicazione di tali dati al al
        /// nepote (nato da uno dei due sposati) e/o per l'atto del coniuge rimasto in vita nel caso
        /// del matrimonio, mentre a FALSE ne esalude l'applicazione come sopra descritto.
        /// </summary>
        public bool EstendiModificaArchivioCorrente { get; set; } = false;
    }

    /// <summary>
    /// Dal modale utilizzato nello Stato Civile Storico, form di rettifica per nascita, matrimonio e
    /// unione civile della quale cambia la modalità di lavoro attuale rispetto a quanto avveniva nella
    /// propria versione originale (ovvero all'invio pilotato dalle selezioni fatte dall'utente nella
    /// form) per come si è visto in RichiediRettificaV2.
    /// </summary>
    public class RettificaCittadinoAttoInsertDTO : BaseDTO
    {
        /// <summary>
        /// Dati base comuni ai vari (sotto-)form di rettifica (cioè motivo e validazione).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }

        /// <summary>
        /// Modello necessario a valorizzare i campi indicati nella form di rettifica per
        /// nascita, matrimonio e unione civile con i nuovi valori richiesti.
        /// </summary>
        public CittadinoAttiStatoCivileDTO? NuoviDati { get; set; }

        /// <summary>
        /// Costituisce la variabile del caso, in base al tipo di ruolo la pagina chiamante
        /// provvede a registrare gli aggiornamenti per marito e/o moglie in modo diverso, a
        /// partire dallo stesso dato in DatiAlimentaVariabiliRettifica (in UnioneCivile.cs).
        /// </summary>
        public TipoRuolo Ruolo { get; set; }

        /// <summary>
        /// Riporta la variabile IDCittadinoStatoCivile codificata in rettifica.ascx.cs, peraltro
        /// non utilizzata in essa come da codice dedotto.
        /// </summary>
        public int IDCittadinoStatoCivile { get; set; } = 0;
    }

    /// <summary>
    /// Presenta le stesse motivazioni di RettificaDatiSessoOriginaleDTO (ma con denominazione
    /// diversa) e in generale l'endpoint che la richiede come payload dovrebbe non esistere.
    /// </summary>
    public class RettificaDatiCittadinanzaDTO : BaseDTO
    {
        /// <summary>
        /// Riporta i nuovi dati per l'elenco di cittadinanza.
        /// </summary>
        public CittadinanzaDTO? Cittadinanza { get; set; }

        /// <summary>
        /// Riporta dati base comuni a vari (sotto-)form di rettifica (motivo e validazione).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }
    }

    /// <summary>
    /// Presenta le stesse motivazioni di RettificaDatiSessoOriginaleDTO (ma con
    /// denominazione diversa), e probabilmente non andrebbe bene per l'operazione richiesta e
    /// quindi l'endpoint che la prevedeva come payload dovrebbe risultare obsoleto.
    /// </summary>
    public class RettificaDatiMatrimonioDTO : BaseDTO
    {
        /// <summary>
        /// Riporta i nuovi dati per l'atto di matrimonio e per l'oggetto matrimonio.
        /// </summary>
        public MatrimonioDTO? Matrimonio { get; set; }

        /// <summary>
        /// Riporta dati base comuni a vari (sotto-)form di rettifica (motivo e validazione).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }
    }

    /// <summary>
    /// Presenta le stesse motivazioni di RettificaDatiSessoOriginaleDTO (ma con denominazione
    /// diversa), e probabilmente non andrebbe bene per l'operazione richiesta e quindi l'endpoint che
    /// la prevedeva come payload dovrebbe risultare obsoleto.
    /// </summary>
    public class RettificaDatiMorteDTO : BaseDTO
    {
        /// <summary>
        /// Riporta i nuovi dati per l'atto di morte e per l'oggetto morte.
        /// </summary>
        public MorteDTO? Morte { get; set; }

        /// <summary>
        /// Riporta dati base comuni a vari (sotto-)form di rettifica (motivo e validazione).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }
    }

    /// <summary>
    /// Presenta le stesse motivazioni di RettificaDatiSessoOriginaleDTO (ma con
    /// denominazione diversa), e probabilmente non andrebbe bene per l'operazione richiesta
    /// e quindi l'endpoint che la prevedeva come payload dovrebbe risultare obsoleto.
    /// </summary>
    public class RettificaDatiNascitaDTO : BaseDTO
    {
        /// <summary>
        /// Riporta i nuovi dati per l'atto di nascita e per l'oggetto nascita.
        /// </summary>
        public NascitaDTO? Nascita { get; set; }

        /// <summary>
        /// Riporta dati base comuni a vari (sotto-)form di rettifica (motivo e validazione).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }
    }

    /// <summary>
    /// Presenta le stesse motivazioni di RettificaDatiSessoOriginaleDTO (ma con
    /// denominazione diversa), e probabilmente non andrebbe bene per l'operazione richiesta e
    /// quindi l'endpoint che la prevedeva come payload dovrebbe risultare obsoleto.
    /// </summary>
    public class RettificaDatiUnioneCivileDTO : BaseDTO
    {
        /// <summary>
        /// Riporta i nuovi dati per l'atto di unione civile e per l'oggetto unione civile.
        /// </summary>
        public UnioneCivileDTO? DatiUnioneCivile { get; set; }

        /// <summary>
        /// Riporta dati base comuni a vari (sotto-)form di rettifica (motivo e validazione).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }
    }
    
    /// <summary>
    /// Presenta le stesse motivazioni di RettificaDatiSessoOriginaleDTO (ma con
    /// denominazione diversa), e probabilmente non andrebbe bene per l'operazione richiesta
    /// e quindi l'endpoint che la prevedeva come payload dovrebbe risultare obsoleto.
    /// </summary>
    public class RettificaTestataAttoDTO : BaseDTO
    {
        /// <summary>
        /// Dati relativi all'atto di stato civile.
        /// </summary>
        public AttoStatoCivileDTO? Atto { get; set; }

        /// <summary>
        /// Dati base comuni a vari (sotto-)form di rettifica, cioè motivo e validazione
        /// (tipicamente, ma non necessariamente, sempre a TRUE).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }
    }

    /// <summary>
    /// Presenta le stesse motivazioni di RettificaDatiSessoOriginaleDTO (ma con
    /// denominazione diversa), e probabilmente non andrebbe bene per l'operazione richiesta
    /// e quindi l'endpoint che la prevedeva come payload dovrebbe risultare obsoleto.
    /// </summary>
    public class RettificaTrascrizioneAttoDTO : BaseDTO
    {
        /// <summary>
        /// Riporta i nuovi dati per l'atto trascritto.
        /// </summary>
        public DatiDaTrascrivereDTO? Dati { get; set; }

        /// <summary>
        /// Riporta dati base comuni a vari (sotto-)form di rettifica (motivo e validazione).
        /// </summary>
        public BaseAttiDTO? DatiBase { get; set; }
    }

    /// <summary>
    /// Raccoglie i dati necessari per la ricerca in ARCHIVIO ANSC.
    /// </summary>
    public class RicercaAttiANSCRequestDTO : BaseDTO
    {
        /// <summary>
        /// OTP invataro al comune dal portale cittadino.
        /// </summary>
        public string OTP { get; set; }

        /// <summary>
        /// Cittadino a cuirisulterà collegato il riferimento esterno ANSC.
        /// </summary>
        [Display(Name = "Cittadino")]
        public int IDAnsc { get; set; }

        /// <summary>
        /// Atto a cui risulterà collegato il riferimento esterno ANSC.
        /// </summary>
        [Display(Name = "Atto di Stato Civile")]
        public int IDAtto { get; set; }
        
        /// <summary>
        /// Elenco di flag relativi alla ricerca.
        /// </summary>
        public string[] Flag { get; set; }
    }

    /// <summary>
    /// Oggetto che raccoglie i dati per impostare lo stampato.
    /// </summary>
    public class SetStampatoRequestDTO : BaseDTO
    {
        /// <summary>
        /// Atto al quale collegare i dati dello stampato.
        /// </summary>
        public int IDAtto { get; set; }

        /// <summary>
        /// I dati dell' occhiello.
        /// </summary>
        public TipoOcchiello Occhiello { get; set; }

        /// <summary>
        /// I dati della posizione.
        /// </summary>
        public TipoPosizione Posizione { get; set; }
    }

    /// <summary>
    /// Classe essenziale per mandare dal client le sole informazioni atte a cambiare lo stato di
    /// un atto, peraltro senza poterne impostare lo stato con i dati utili per la stampa.
    /// </summary>
    public class StatusInfoDTO : BaseDTO
    {
        /// <summary>
        /// Indica se l'atto è certificabile o no.
        /// </summary>
        public bool NonCertificabile { get; set; }
    }
}
