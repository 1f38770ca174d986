/*
 * Holds one row of a census list for the SOAP contract, and converts that row to and from
 * DettaglioListaDTO. The row carries identifiers, personal details, an address, counts, import
 * notes, outcome fields, two IDIstruttoria keys and a StatusSIREA code. The class does not
 * implement IData. Both operators copy all forty-one properties by name, in the same order as the
 * XML elements. Value-type members are always serialized and come back at their defaults when
 * missing. Null strings are left out of the XML. So a reader cannot tell an absent int or date
 * from 0 or DateTime.MinValue.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class DettaglioLista
    {
        /// <summary>
        /// ID identifies the row. Censimento is an int here, not the Censimento type, so it holds
        /// only a number and nothing converts it to or from that class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int ID { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int Censimento { get; set; } = default!;

        /// <summary>
        /// Tipo and Residenza are enums. A value missing from the XML comes back as enum value 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoListaCensuaria Tipo { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string CodiceQuestionario { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoResidenzaCensuaria Residenza { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int IDNucleo { get; set; } = default!;

        /// <summary>
        /// Cognome and Nome are free text. They are copied as is, with no trimming or case change,
        /// in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string Cognome { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string Nome { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public int IDCittadino { get; set; } = default!;

        /// <summary>
        /// The property is spelled PrograssivoLAC. The DTO uses the same spelling, and the XML
        /// element takes this name. Renaming one side breaks the mapping and changes the wire
        /// contract.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int PrograssivoLAC { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string CodiceFiscale { get; set; } = default!;

        /// <summary>
        /// Sesso is the TipoSesso enum, so the value is always written and defaults to enum value
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso { get; set; } = default!;

        /// <summary>
        /// DataNascita is a non-nullable DateTime. An unknown birth date can only be shown as
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public System.DateTime DataNascita { get; set; } = default!;

        /// <summary>
        /// IDComuneNascita is a numeric key. StatoNascita and LuogoNascita beside it are free text,
        /// so birthplace is carried both as an ID and as strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public int IDComuneNascita { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string StatoNascita { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string LuogoNascita { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string Cittadinanza { get; set; } = default!;

        /// <summary>
        /// The int AreaCircolazione sits next to the AreaCircolazioneEstesa string. Both are copied
        /// independently, and nothing here keeps them consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public int AreaCircolazione { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string AreaCircolazioneEstesa { get; set; } = default!;

        /// <summary>
        /// Civico is an int. Barrato, Scala, Piano and CivicoInterno are nullable strings, the same
        /// split as in Dettagli.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public int Civico { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string Barrato { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public string Scala { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public string Piano { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public string CivicoInterno { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public int NrSezioneFinale { get; set; } = default!;

        /// <summary>
        /// NrPersoneLAC and NrPersoneCensite are separate counts copied as given. Nothing here
        /// compares them or requires them to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public int NrPersoneLAC { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public int NrPersoneCensite { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string NoteImportazione { get; set; } = default!;

        /// <summary>
        /// Esito is a plain int, while EsitoAttivita further down is an enum. Any integer passes
        /// through both conversions unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public int Esito { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public string EsitoCancellazioneMotivo { get; set; } = default!;

        /// <summary>
        /// The two Decorrenza dates are non-nullable. When no cancellation or enrolment applies,
        /// they travel as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public System.DateTime EsitoCancellazioneDecorrenza { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public string EsitoIscrizioneMotivo { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public System.DateTime EsitoIscrizioneDecorrenza { get; set; } = default!;

        /// <summary>
        /// Each outcome code (motivo or attivita) has a parallel *Descrizione string. The
        /// conversions copy codes and descriptions separately, so they can disagree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAttivita EsitoAttivita { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public string EsitoDescrizione { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public string EsitoCancellazioneMotivoDescrizione { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 36)]
        public string EsitoIscrizioneMotivoDescrizione { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 37)]
        public string EsitoAttivitaDescrizione { get; set; } = default!;

        /// <summary>
        /// Both IDIstruttoria fields are ints defaulting to 0. Nothing here sets or checks them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 38)]
        public int IDIstruttoriaVerifica { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 39)]
        public int IDIstruttoriaAllineamentoAPR { get; set; } = default!;

        /// <summary>
        /// StatusSIREA is the last element (Order 40). A new property must take an Order above 40,
        /// or the sequence of existing elements shifts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 40)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoStatusSIREA StatusSIREA { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DettaglioListaDTO(DettaglioLista d)
        {
            // A null DettaglioLista converts to a null DettaglioListaDTO.
            if (d is null) return default!;
            return new()
            {
                ID = d.ID,
                Censimento = d.Censimento,
                Tipo = d.Tipo,
                CodiceQuestionario = d.CodiceQuestionario,
                Residenza = d.Residenza,
                IDNucleo = d.IDNucleo,
                Cognome = d.Cognome,
                Nome = d.Nome,
                IDCittadino = d.IDCittadino,
                PrograssivoLAC = d.PrograssivoLAC,
                CodiceFiscale = d.CodiceFiscale,
                Sesso = d.Sesso,
                DataNascita = d.DataNascita,
                IDComuneNascita = d.IDComuneNascita,
                StatoNascita = d.StatoNascita,
                LuogoNascita = d.LuogoNascita,
                Cittadinanza = d.Cittadinanza,
                AreaCircolazione = d.AreaCircolazione,
                AreaCircolazioneEstesa = d.AreaCircolazioneEstesa,
                Civico = d.Civico,
                Barrato = d.Barrato,
                Scala = d.Scala,
                Piano = d.Piano,
                CivicoInterno = d.CivicoInterno,
                NrSezioneFinale = d.NrSezioneFinale,
                NrPersoneLAC = d.NrPersoneLAC,
                NrPersoneCensite = d.NrPersoneCensite,
                NoteImportazione = d.NoteImportazione,
                Esito = d.Esito,
                EsitoCancellazioneMotivo = d.EsitoCancellazioneMotivo,
                EsitoCancellazioneDecorrenza = d.EsitoCancellazioneDecorrenza,
                EsitoIscrizioneMotivo = d.EsitoIscrizioneMotivo,
                EsitoIscrizioneDecorrenza = d.EsitoIscrizioneDecorrenza,
                EsitoAttivita = d.EsitoAttivita,
                EsitoDescrizione = d.EsitoDescrizione,
                EsitoCancellazioneMotivoDescrizione = d.EsitoCancellazioneMotivoDescrizione,
                EsitoIscrizioneMotivoDescrizione = d.EsitoIscrizioneMotivoDescrizione,
                EsitoAttivitaDescrizione = d.EsitoAttivitaDescrizione,
                IDIstruttoriaVerifica = d.IDIstruttoriaVerifica,
                IDIstruttoriaAllineamentoAPR = d.IDIstruttoriaAllineamentoAPR,
                StatusSIREA = d.StatusSIREA
            };
        }

        public static implicit operator DettaglioLista(Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.DettaglioListaDTO d)
        {
            // A null DTO becomes a row with all ints 0, all strings null, all dates
            // DateTime.MinValue and every enum at value 0.
            if (d is null) return new();
            return new()
            {
                ID = d.ID,
                Censimento = d.Censimento,
                Tipo = d.Tipo,
                CodiceQuestionario = d.CodiceQuestionario,
                Residenza = d.Residenza,
                IDNucleo = d.IDNucleo,
                Cognome = d.Cognome,
                Nome = d.Nome,
                IDCittadino = d.IDCittadino,
                PrograssivoLAC = d.PrograssivoLAC,
                CodiceFiscale = d.CodiceFiscale,
                Sesso = d.Sesso,
                DataNascita = d.DataNascita,
                IDComuneNascita = d.IDComuneNascita,
                StatoNascita = d.StatoNascita,
                LuogoNascita = d.LuogoNascita,
                Cittadinanza = d.Cittadinanza,
                AreaCircolazione = d.AreaCircolazione,
                AreaCircolazioneEstesa = d.AreaCircolazioneEstesa,
                Civico = d.Civico,
                Barrato = d.Barrato,
                Scala = d.Scala,
                Piano = d.Piano,
                CivicoInterno = d.CivicoInterno,
                NrSezioneFinale = d.NrSezioneFinale,
                NrPersoneLAC = d.NrPersoneLAC,
                NrPersoneCensite = d.NrPersoneCensite,
                NoteImportazione = d.NoteImportazione,
                Esito = d.Esito,
                EsitoCancellazioneMotivo = d.EsitoCancellazioneMotivo,
                EsitoCancellazioneDecorrenza = d.EsitoCancellazioneDecorrenza,
                EsitoIscrizioneMotivo = d.EsitoIscrizioneMotivo,
                EsitoIscrizioneDecorrenza = d.EsitoIscrizioneDecorrenza,
                EsitoAttivita = d.EsitoAttivita,
                EsitoDescrizione = d.EsitoDescrizione,
                EsitoCancellazioneMotivoDescrizione = d.EsitoCancellazioneMotivoDescrizione,
                EsitoIscrizioneMotivoDescrizione = d.EsitoIscrizioneMotivoDescrizione,
                EsitoAttivitaDescrizione = d.EsitoAttivitaDescrizione,
                IDIstruttoriaVerifica = d.IDIstruttoriaVerifica,
                IDIstruttoriaAllineamentoAPR = d.IDIstruttoriaAllineamentoAPR,
                StatusSIREA = d.StatusSIREA
            };
        }
    }
}
