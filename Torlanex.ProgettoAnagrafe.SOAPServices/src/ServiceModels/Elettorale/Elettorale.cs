/*
 * Defines the XML-serialized service models for the electoral area, each with implicit casts to
 * and from its matching DTO in the common models. Toward the DTO, a null source gives null. Back
 * from the DTO, a null source gives a new instance with type defaults, so these casts never hand
 * service code a null object. The reverse casts also replace missing strings and dates with fixed
 * values, and Elezione's forward cast turns one of those back into null. DataSet members go
 * through SOAPMapper.Map with "Dati" as the second argument, and CommissioneDatiConvocazione is
 * converted through Commissione's operators.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviCancellazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviIscrizione;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.StatusTessere;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.ServiceModels.Elettorale
{
    /// <summary>
    /// Carries one election record over SOAP. The XmlType attribute places it in the service's XML
    /// namespace, so renaming or moving it changes the schema that clients see. Several DTO date
    /// members are nullable, as the ?? operators below show, while every date here is a plain
    /// DateTime, so the reverse cast must supply a value for each missing one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Elezione : IData
    {
        /// <summary>
        /// The Order values fix the element sequence that XmlSerializer writes and expects, and
        /// they run from 0 to 35 without gaps. Once any member uses Order, XmlSerializer requires
        /// it on every element, so a new member needs the next number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool ScrutatoriUsaLeggeRegionaleSicilia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public double CompensoPresidenteSeggio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public double CompensoPresidenteSeggioSpeciale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public double CompensoSegretario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public double CompensoScrutatore { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public double CompensoScrutatoreSeggioSpeciale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool PrevedeBallottaggio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int IDVerbaleNominaScrutatori { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public int ScrutatoriPerSezioneSpeciale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int ScrutatoriPerSezione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string Decreti { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public System.DateTime CircolarePrefettiziaData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string CircolarePrefettiziaNr { get; set; }
        /// <summary>
        /// Held as a DataSet for the wire. The casts convert it to and from ComuneElezioneRowDTO
        /// rows through SOAPMapper.Map, with "Dati" as the second argument in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public DataSet Comuni { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public System.DateTime UltimoGiornoOrarioDal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public System.DateTime UltimoGiornoOrarioAl { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public System.DateTime OrarioDal { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public System.DateTime OrarioAl { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public bool AmministrativeAltroComune { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public bool AmministrativeAltroComuneTutti { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public bool Chiusa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public System.DateTime Data { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public int Codice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public string Descrizione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public int GGDurata { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public bool Politiche { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public bool Amministrative { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public bool Referendum { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public bool Europee { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public System.DateTime ScrutatoriConvocazioneDataOra { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public string Note { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public System.DateTime DataRiferimento18_25 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public bool AmministrativeElezioniComunali { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public bool AmministrativeElezioniRegionali { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public bool PoliticheSuppletiveCamera { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public bool PoliticheSuppletiveSenato { get; set; }

        /// <summary>
        /// Builds the DTO for the common layer. Most members are copied unchanged, Comuni goes
        /// through the mapper, and only CircolarePrefettiziaData is turned from its placeholder
        /// back into null. Other dates pass as they are, so a 0001-01-01 12:00 fallback set by the
        /// reverse cast reaches the DTO as a real value.
        /// </summary>
        public static implicit operator ElezioneDTO(Elezione d)
        {
            // Null yields null in this direction, unlike the reverse cast, which never returns
            // null.
            if (d is null) return null;

            ElezioneDTO result = new ElezioneDTO
            {
                ScrutatoriUsaLeggeRegionaleSicilia = d.ScrutatoriUsaLeggeRegionaleSicilia,
                CompensoPresidenteSeggio = d.CompensoPresidenteSeggio,
                CompensoPresidenteSeggioSpeciale = d.CompensoPresidenteSeggioSpeciale,
                CompensoSegretario = d.CompensoSegretario,
                CompensoScrutatore = d.CompensoScrutatore,
                CompensoScrutatoreSeggioSpeciale = d.CompensoScrutatoreSeggioSpeciale,
                PrevedeBallottaggio = d.PrevedeBallottaggio,
                IDVerbaleNominaScrutatori = d.IDVerbaleNominaScrutatori,
                ScrutatoriPerSezioneSpeciale = d.ScrutatoriPerSezioneSpeciale,
                ScrutatoriPerSezione = d.ScrutatoriPerSezione,
                Decreti = d.Decreti,
            };

            DateTime circolarePrefettiziaData = d.CircolarePrefettiziaData;

            // A year of 1900 or earlier counts as no date. For example, the reverse cast turns a
            // null date into 1900-01-01, whose Year of 1900 is not greater than 1900, so it comes
            // back as null and the round trip keeps null. A real date such as 1900-06-15 is also
            // sent on as null.
            result.CircolarePrefettiziaData = (circolarePrefettiziaData.Year > 1900)
                ? d.CircolarePrefettiziaData : null;
            result.CircolarePrefettiziaNr = d.CircolarePrefettiziaNr;
            // Called without useRowState, so the mapper's default for that parameter applies here,
            // while the reverse cast passes false.
            result.Comuni = SOAPMapper.Map<ComuneElezioneRowDTO>(d.Comuni, "Dati");
            result.UltimoGiornoOrarioDal = d.UltimoGiornoOrarioDal;
            result.UltimoGiornoOrarioAl = d.UltimoGiornoOrarioAl;
            result.OrarioDal = d.OrarioDal;
            result.OrarioAl = d.OrarioAl;
            result.AmministrativeAltroComune = d.AmministrativeAltroComune;
            result.AmministrativeAltroComuneTutti = d.AmministrativeAltroComuneTutti;
            result.Chiusa = d.Chiusa;
            result.Data = d.Data;
            result.Codice = d.Codice;
            result.Descrizione = d.Descrizione;
            result.GGDurata = d.GGDurata;
            result.Politiche = d.Politiche;
            result.Amministrative = d.Amministrative;
            result.Referendum = d.Referendum;
            result.Europee = d.Europee;
            result.ScrutatoriConvocazioneDataOra = d.ScrutatoriConvocazioneDataOra;
            result.Note = d.Note;
            result.DataRiferimento18_25 = d.DataRiferimento18_25;
            result.AmministrativeElezioniComunali = d.AmministrativeElezioniComunali;
            result.AmministrativeElezioniRegionali = d.AmministrativeElezioniRegionali;
            result.PoliticheSuppletiveCamera = d.PoliticheSuppletiveCamera;
            result.PoliticheSuppletiveSenato = d.PoliticheSuppletiveSenato;

            return result;
        }

        /// <summary>
        /// Builds the service model from a DTO, replacing each missing string or date with a fixed
        /// value because the date members here are non-nullable DateTime. Descrizione is copied
        /// without a default, so a null value in the DTO stays null.
        /// </summary>
        public static implicit operator Elezione(ElezioneDTO d)
        {
            // A null DTO gives an instance whose members all hold type defaults: zero, false,
            // DateTime.MinValue, and null for strings and the DataSet. None of the fallbacks set
            // below apply on this path.
            if (d is null) return new Elezione();

            Elezione result = new Elezione
            {
                ScrutatoriUsaLeggeRegionaleSicilia = d.ScrutatoriUsaLeggeRegionaleSicilia,
                CompensoPresidenteSeggio = d.CompensoPresidenteSeggio,
                CompensoPresidenteSeggioSpeciale = d.CompensoPresidenteSeggioSpeciale,
                CompensoSegretario = d.CompensoSegretario,
                CompensoScrutatore = d.CompensoScrutatore,
                CompensoScrutatoreSeggioSpeciale = d.CompensoScrutatoreSeggioSpeciale,
                PrevedeBallottaggio = d.PrevedeBallottaggio,
                IDVerbaleNominaScrutatori = d.IDVerbaleNominaScrutatori,
                ScrutatoriPerSezioneSpeciale = d.ScrutatoriPerSezioneSpeciale,
                ScrutatoriPerSezione = d.ScrutatoriPerSezione,
            };

            // Null strings become empty strings. The forward cast copies Decreti,
            // CircolarePrefettiziaNr and Note as they are, so an empty string is not turned back
            // into null.
            result.Decreti = d.Decreti ?? "";
            // 1900-01-01 is the value that the forward cast's Year > 1900 test treats as no date,
            // so changing one side without the other breaks that round trip.
            result.CircolarePrefettiziaData = d.CircolarePrefettiziaData ?? new DateTime(1900, 01, 01);
            result.CircolarePrefettiziaNr = d.CircolarePrefettiziaNr ?? "";
            // An absent list is mapped as an empty one, so Comuni always carries a DataSet.
            // useRowState: false is passed only in this direction.
            result.Comuni = SOAPMapper.Map<ComuneElezioneRowDTO>(d.Comuni ?? new(), "Dati", useRowState: false);
            // The four time-window members fall back to year 1, January 1, 12:00. The date part is
            // the earliest DateTime, so this value differs from DateTime.MinValue only in its time
            // of day.
            result.UltimoGiornoOrarioDal = d.UltimoGiornoOrarioDal ?? new DateTime(1, 01, 01, 12, 00, 00);
            result.UltimoGiornoOrarioAl = d.UltimoGiornoOrarioAl ?? new DateTime(1, 01, 01, 12, 00, 00);
            result.OrarioDal = d.OrarioDal ?? new DateTime(1, 01, 01, 12, 00, 00);
            result.OrarioAl = d.OrarioAl ?? new DateTime(1, 01, 01, 12, 00, 00);
            result.AmministrativeAltroComune = d.AmministrativeAltroComune;
            result.AmministrativeAltroComuneTutti = d.AmministrativeAltroComuneTutti;
            result.Chiusa = d.Chiusa;
            // Data uses the same 0001-01-01 12:00 fallback as the time-window members.
            result.Data = d.Data ?? new DateTime(1, 01, 01, 12, 00, 00);
            result.Codice = d.Codice;
            result.Descrizione = d.Descrizione;
            result.GGDurata = d.GGDurata;
            result.Politiche = d.Politiche;
            result.Amministrative = d.Amministrative;
            result.Referendum = d.Referendum;
            result.Europee = d.Europee;
            // 1800 - 1 evaluates to 1799, so a missing value becomes 1799-12-31 12:00.
            result.ScrutatoriConvocazioneDataOra = d.ScrutatoriConvocazioneDataOra ?? new DateTime(1800 - 1, 12, 31, 12, 00, 00);
            result.Note = d.Note ?? "";
            // The same year gives 1799-01-01 12:00 here, which differs in month and day from the
            // fallback above. The forward cast maps neither of these back to null.
            result.DataRiferimento18_25 = d.DataRiferimento18_25 ?? new DateTime(1800 - 1, 1, 1, 12, 00, 00);
            result.AmministrativeElezioniComunali = d.AmministrativeElezioniComunali;
            result.AmministrativeElezioniRegionali = d.AmministrativeElezioniRegionali;
            result.PoliticheSuppletiveCamera = d.PoliticheSuppletiveCamera;
            result.PoliticheSuppletiveSenato = d.PoliticheSuppletiveSenato;

            return result;
        }
    }

    /// <summary>
    /// Mirrors ListeDTO member for member. Both casts copy the three values unchanged, so null
    /// strings stay null in both directions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Liste : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Codice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Descrizione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int IDElezione { get; set; }

        public static implicit operator ListeDTO(Liste d)
        {
            if (d is null) return null;

            return new ListeDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                IDElezione = d.IDElezione,
            };
        }

        /// <summary>
        /// A null DTO gives an empty Liste with null strings and IDElezione 0.
        /// </summary>
        public static implicit operator Liste(ListeDTO d)
        {
            if (d is null) return new Liste();

            return new Liste
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                IDElezione = d.IDElezione,
            };
        }
    }

    /// <summary>
    /// Carries the integers NrIniziale, NrFinale and PrimaDisponibile along with ID, DataCarico and
    /// Comunitari. The casts copy them unchanged and check no relation among them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Lotto : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int ID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime DataCarico { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int NrIniziale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int NrFinale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int PrimaDisponibile { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool Comunitari { get; set; }

        /// <summary>
        /// DataCarico is assigned straight across in both directions, so unlike Elezione no
        /// fallback date is needed.
        /// </summary>
        public static implicit operator LottoDTO(Lotto d)
        {
            if (d is null) return null;

            return new LottoDTO
            {
                ID = d.ID,
                DataCarico = d.DataCarico,
                NrIniziale = d.NrIniziale,
                NrFinale = d.NrFinale,
                PrimaDisponibile = d.PrimaDisponibile,
                Comunitari = d.Comunitari,
            };
        }

        public static implicit operator Lotto(LottoDTO d)
        {
            if (d is null) return new Lotto();

            return new Lotto
            {
                ID = d.ID,
                DataCarico = d.DataCarico,
                NrIniziale = d.NrIniziale,
                NrFinale = d.NrFinale,
                PrimaDisponibile = d.PrimaDisponibile,
                Comunitari = d.Comunitari,
            };
        }
    }

    /// <summary>
    /// Has the same first six members as MotivoIscrizione, plus AlboMotivoCancellazione and IdANPR,
    /// whose empty-string and null forms the casts exchange.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class MotivoCancellazione : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Codice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Descrizione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool Semestrale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool DinamicaI { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool DinamicaII { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool Art40 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string AlboMotivoCancellazione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string IdANPR { get; set; }

        /// <summary>
        /// Empty AlboMotivoCancellazione and IdANPR become null in the DTO, while the reverse cast
        /// turns null into "". For example, a DTO with IdANPR null arrives here as "", and sending
        /// it back gives null again, so both sides agree on absence. Codice and Descrizione get no
        /// such treatment.
        /// </summary>
        public static implicit operator MotivoCancellazioneDTO(MotivoCancellazione d)
        {
            if (d is null) return null;

            return new MotivoCancellazioneDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Semestrale = d.Semestrale,
                DinamicaI = d.DinamicaI,
                DinamicaII = d.DinamicaII,
                Art40 = d.Art40,
                AlboMotivoCancellazione = d.AlboMotivoCancellazione == "" ? null : d.AlboMotivoCancellazione,
                IdANPR = d.IdANPR == "" ? null : d.IdANPR,
            };
        }

        /// <summary>
        /// A null DTO gives an instance whose two optional strings are null rather than "", because
        /// the defaults below are skipped on that path.
        /// </summary>
        public static implicit operator MotivoCancellazione(MotivoCancellazioneDTO d)
        {
            if (d is null) return new MotivoCancellazione();

            return new MotivoCancellazione
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Semestrale = d.Semestrale,
                DinamicaI = d.DinamicaI,
                DinamicaII = d.DinamicaII,
                Art40 = d.Art40,
                AlboMotivoCancellazione = d.AlboMotivoCancellazione ?? "",
                IdANPR = d.IdANPR ?? "",
            };
        }
    }

    /// <summary>
    /// Both casts copy all six members unchanged, with no string defaults.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class MotivoIscrizione : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Codice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Descrizione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool Semestrale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool DinamicaI { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool DinamicaII { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool Art40 { get; set; }

        public static implicit operator MotivoIscrizioneDTO(MotivoIscrizione d)
        {
            if (d is null) return null;

            return new MotivoIscrizioneDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Semestrale = d.Semestrale,
                DinamicaI = d.DinamicaI,
                DinamicaII = d.DinamicaII,
                Art40 = d.Art40,
            };
        }

        public static implicit operator MotivoIscrizione(MotivoIscrizioneDTO d)
        {
            if (d is null) return new MotivoIscrizione();

            return new MotivoIscrizione
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Semestrale = d.Semestrale,
                DinamicaI = d.DinamicaI,
                DinamicaII = d.DinamicaII,
                Art40 = d.Art40
            };
        }
    }

    /// <summary>
    /// Carries the integer pair DalCivico and AlCivico with optional DalBarrato and AlBarrato
    /// strings. The casts copy the integers without checking their order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class PianoSezione : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int Codice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int CodiceAreaCircolazione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TipoCivico Tipo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int DalCivico { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int AlCivico { get; set; }
        /// <summary>
        /// Declared string? and copied as is toward the DTO, but the reverse cast stores "" for
        /// null. After one round trip, a missing value therefore appears as an empty string and
        /// stays that way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string? DalBarrato { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string? AlBarrato { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int CodiceSezione { get; set; }

        /// <summary>
        /// Unlike MotivoCancellazione, empty strings are not turned back into null, so a DalBarrato
        /// of "" reaches the DTO as "".
        /// </summary>
        public static implicit operator PianoSezioneDTO(PianoSezione d)
        {
            if (d is null) return null;

            return new PianoSezioneDTO
            {
                Codice = d.Codice,
                CodiceAreaCircolazione = d.CodiceAreaCircolazione,
                Tipo = d.Tipo,
                DalCivico = d.DalCivico,
                AlCivico = d.AlCivico,
                DalBarrato = d.DalBarrato,
                AlBarrato = d.AlBarrato,
                CodiceSezione = d.CodiceSezione,
            };
        }

        /// <summary>
        /// A null DTO gives null DalBarrato and AlBarrato, while a DTO holding null values gives
        /// empty strings.
        /// </summary>
        public static implicit operator PianoSezione(PianoSezioneDTO d)
        {
            if (d is null) return new PianoSezione();

            return new PianoSezione
            {
                Codice = d.Codice,
                CodiceAreaCircolazione = d.CodiceAreaCircolazione,
                Tipo = d.Tipo,
                DalCivico = d.DalCivico,
                AlCivico = d.AlCivico,
                DalBarrato = d.DalBarrato ?? "",
                AlBarrato = d.AlBarrato ?? "",
                CodiceSezione = d.CodiceSezione,
            };
        }
    }

    /// <summary>
    /// All three members are copied unchanged in both directions. A null DTO gives null Codice and
    /// Descrizione and a Valida of false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class StatusTessera : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Codice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Descrizione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool Valida { get; set; }

        public static implicit operator StatusTesseraDTO(StatusTessera d)
        {
            if (d is null) return null;

            return new StatusTesseraDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Valida = d.Valida,
            };
        }

        public static implicit operator StatusTessera(StatusTesseraDTO d)
        {
            if (d is null) return new StatusTessera();

            return new StatusTessera
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Valida = d.Valida,
            };
        }
    }

    /// <summary>
    /// Groups a DataSet of members with one CommissioneDatiConvocazione. The casts send the DataSet
    /// through SOAPMapper.Map and the nested object through the implicit operators of
    /// CommissioneDatiConvocazione.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Commissione : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DataSet CommissioneComponenti { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CommissioneDatiConvocazione CommissioneConvocazione { get; set; }

        /// <summary>
        /// The CommissioneConvocazione assignment calls CommissioneDatiConvocazione's cast to the
        /// DTO, which returns null for a null member.
        /// </summary>
        public static implicit operator CommissioneDTO(Commissione d)
        {
            if (d is null) return null;

            return new CommissioneDTO
            {
                CommissioneComponenti = SOAPMapper.Map<CommissioneComponenteDTO>(d.CommissioneComponenti, "Dati"),
                CommissioneConvocazione = d.CommissioneConvocazione,
            };
        }

        public static implicit operator Commissione(CommissioneDTO d)
        {
            if (d is null) return new Commissione();

            // Unlike Elezione.Comuni, the list is not replaced when missing, so a null
            // CommissioneComponenti is passed to the mapper as is. A null convocation DTO is
            // swapped for an empty one before the implicit cast, which then sets its null dates to
            // default(DateTime).
            return new Commissione
            {
                CommissioneComponenti = SOAPMapper.Map<CommissioneComponenteDTO>(d.CommissioneComponenti, "Dati", useRowState: false),
                CommissioneConvocazione = d.CommissioneConvocazione ?? new CommissioneDatiConvocazioneDTO(),
            };
        }
    }

    /// <summary>
    /// Not marked with IData, unlike the other classes here. Commissione holds one in
    /// CommissioneConvocazione.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class CommissioneDatiConvocazione
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int IDVerbale { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime DataSeduta { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Convocazione { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int IDSegretario { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int VerbalePrecedenteNr { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public System.DateTime VerbalePrecedenteData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public System.DateTime DataAffissioneAlboPretorio { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int NrVotiFavorevoli { get; set; }

        /// <summary>
        /// Dates are copied unchanged, so a default(DateTime) set by the reverse cast reaches the
        /// DTO as 0001-01-01 00:00 rather than null.
        /// </summary>
        public static implicit operator CommissioneDatiConvocazioneDTO(CommissioneDatiConvocazione d)
        {
            if (d is null) return null;

            return new CommissioneDatiConvocazioneDTO
            {
                IDVerbale = d.IDVerbale,
                DataSeduta = d.DataSeduta,
                Convocazione = d.Convocazione,
                IDSegretario = d.IDSegretario,
                VerbalePrecedenteNr = d.VerbalePrecedenteNr,
                VerbalePrecedenteData = d.VerbalePrecedenteData,
                DataAffissioneAlboPretorio = d.DataAffissioneAlboPretorio,
                NrVotiFavorevoli = d.NrVotiFavorevoli,
            };
        }

        public static implicit operator CommissioneDatiConvocazione(CommissioneDatiConvocazioneDTO d)
        {
            if (d is null) return new CommissioneDatiConvocazione();

            // Missing dates fall back to default(DateTime), which is 0001-01-01 00:00, not the
            // 12:00 fallback that Elezione uses. Convocazione is copied without a default, so it
            // may stay null.
            return new CommissioneDatiConvocazione
            {
                IDVerbale = d.IDVerbale,
                DataSeduta = d.DataSeduta ?? default(DateTime),
                Convocazione = d.Convocazione,
                IDSegretario = d.IDSegretario,
                VerbalePrecedenteNr = d.VerbalePrecedenteNr,
                VerbalePrecedenteData = d.VerbalePrecedenteData ?? default(DateTime),
                DataAffissioneAlboPretorio = d.DataAffissioneAlboPretorio ?? default(DateTime),
                NrVotiFavorevoli = d.NrVotiFavorevoli,
            };
        }
    }

    /// <summary>
    /// Tipo, ID, Data and Numero are copied unchanged in both directions. Data needs no fallback
    /// because it is assigned straight from the DTO.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ElettoraleVerbale : IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TipoVerbale Tipo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int ID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime Data { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int Numero { get; set; }

        public static implicit operator ElettoraleVerbaleDTO(ElettoraleVerbale d)
        {
            if (d is null) return null;

            return new ElettoraleVerbaleDTO
            {
                Tipo = d.Tipo,
                ID = d.ID,
                Data = d.Data,
                Numero = d.Numero,
            };
        }

        public static implicit operator ElettoraleVerbale(ElettoraleVerbaleDTO d)
        {
            // A null DTO gives Tipo at its type default, ID and Numero at 0, and Data at
            // DateTime.MinValue.
            if (d is null) return new ElettoraleVerbale();

            return new ElettoraleVerbale
            {
                Tipo = d.Tipo,
                ID = d.ID,
                Data = d.Data,
                Numero = d.Numero,
            };
        }
    }
}
