/*
 * Defines the XML wire shape of a large event record and converts it to and from ModelEventoDTO.
 * XmlSerializer reads and writes the properties in the fixed sequence set by their Order values.
 * Nested model objects and lists become child elements. The two implicit operators copy every
 * member across one by one, so either shape can be assigned to the other without a visible cast.
 * The two directions treat null sources and empty lists differently, as described on each
 * operator.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;
using ProgettoAnagrafeOGS.DataContracts;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// Elements written for this type belong to the namespace given here. Incoming XML must use the
    /// same namespace for its elements to bind to these properties.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelEvento
    {
        /// <summary>
        /// Every serialized property carries an explicit Order. XmlSerializer requires that once
        /// one member sets Order, all element and array members do, so a new property without Order
        /// makes the serializer throw when it builds its mapping. Orders run from 0 to 93 with no
        /// gaps and follow declaration order.
        /// </summary>
        [XmlElement(Order = 0)]
        public string? Id { get; set; }
        [XmlElement(Order = 1)]
        public string? IdAnsc { get; set; }
        [XmlElement(Order = 2)]
        public string? IdTipoEvento { get; set; }
        [XmlElement(Order = 3)]
        public string? Idtipocontenuto { get; set; }
        [XmlElement(Order = 4)]
        public string? IdUsecase { get; set; }
        [XmlElement(Order = 5)]
        public string? DescrizioneCasoUso { get; set; }
        [XmlElement(Order = 6)]
        public string? Stato { get; set; }
        /// <summary>
        /// Held as a string, unlike the bool flags further down, so it is written only when
        /// non-null. Its allowed values are not checked in this class.
        /// </summary>
        [XmlElement(Order = 7)]
        public string? FlagSecretato { get; set; }
        [XmlElement(Order = 8)]
        public string? IdVersion { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so it is always written. When the element is absent on input,
        /// it stays at default(DateTime), 0001-01-01, rather than becoming null.
        /// </summary>
        [XmlElement(Order = 9)]
        public DateTime Dataformazione { get; set; }
        /// <summary>
        /// Year, month and day, like the hour and minute below, are separate strings with no link
        /// to Dataformazione. Nothing in this class parses them or checks them against each other.
        /// </summary>
        [XmlElement(Order = 10)]
        public string? AnnoAtto { get; set; }
        [XmlElement(Order = 11)]
        public string? MeseAtto { get; set; }
        [XmlElement(Order = 12)]
        public string? GiornoAtto { get; set; }
        [XmlElement(Order = 13)]
        public string? Ora { get; set; }
        [XmlElement(Order = 14)]
        public string? Minuto { get; set; }
        [XmlElement(Order = 15)]
        public string? Operatore { get; set; }
        [XmlElement(Order = 16)]
        public string? ruoloOperatore { get; set; }
        [XmlElement(Order = 17)]
        public string? OperatoreNome { get; set; }
        [XmlElement(Order = 18)]
        public string? OperatoreCognome { get; set; }
        /// <summary>
        /// A non-nullable bool, so it is serialized as true or false every time and reads as false
        /// when the element is missing. The same holds for the other bool flags in this class.
        /// </summary>
        [XmlElement(Order = 19)]
        public bool RedattoNellaCasaComunale { get; set; }
        /// <summary>
        /// A nested model. When it is null, XmlSerializer omits the element entirely instead of
        /// writing an empty one.
        /// </summary>
        [XmlElement(Order = 20)]
        public ModelLuogo? LuogoRedazione { get; set; }
        [XmlElement(Order = 21)]
        public string? IdComuneRegistrazione { get; set; }
        [XmlElement(Order = 22)]
        public string? NomeComuneRegistrazione { get; set; }
        [XmlElement(Order = 23)]
        public string? IdProvinciaRegistrazione { get; set; }
        [XmlElement(Order = 24)]
        public string? SiglaProvinciaRegistrazione { get; set; }
        /// <summary>
        /// Same rule as Dataformazione: a missing element yields DateTime's default, not an absent
        /// value, while the hour and minute stay as nullable strings.
        /// </summary>
        [XmlElement(Order = 25)]
        public DateTime DataDecorrenza { get; set; }
        [XmlElement(Order = 26)]
        public string? OraDecorrenza { get; set; }
        [XmlElement(Order = 27)]
        public string? MinutoDecorrenza { get; set; }
        [XmlElement(Order = 28)]
        public string? MotivoRecupero { get; set; }
        [XmlElement(Order = 29)]
        public string? DescrizioneMotivoRecupero { get; set; }
        [XmlElement(Order = 30)]
        public string? Numeroatto { get; set; }
        [XmlElement(Order = 31)]
        public string? TipoDichiarante { get; set; }
        [XmlElement(Order = 32)]
        public string? AusilioInterprete { get; set; }
        [XmlElement(Order = 33)]
        public string? ConTestimoni { get; set; }
        [XmlElement(Order = 34)]
        public string? NoteRitardo { get; set; }
        [XmlElement(Order = 35)]
        public string? MotivoAnnullamento { get; set; }
        [XmlElement(Order = 36)]
        public string? TipoConsenso { get; set; }
        [XmlElement(Order = 37)]
        public string? Certificabile { get; set; }
        [XmlElement(Order = 38)]
        public bool SentenzaFiglioIncestuoso { get; set; }
        [XmlElement(Order = 39)]
        public bool PropostaAnnotazione { get; set; }
        [XmlElement(Order = 40)]
        public string? DatiProdotti { get; set; }
        /// <summary>
        /// XmlArray writes a wrapper element named after the property, with one child per item. A
        /// null list omits the wrapper, while an empty list writes the wrapper with no children.
        /// The DTO-to-model operator turns empty lists into null, so after that conversion such
        /// lists are omitted.
        /// </summary>
        [XmlArray(Order = 41)]
        public List<ModelAllegatoRif>? Allegati { get; set; }
        [XmlArray(Order = 42)]
        public List<ModelSoggetto>? Intestatari { get; set; }
        [XmlArray(Order = 43)]
        public List<ModelVariazioni>? Variazioni { get; set; }
        /// <summary>
        /// Single nested objects like this one, and the ModelSoggetto roles that follow, are each
        /// written as one child element, which is left out when null.
        /// </summary>
        [XmlElement(Order = 44)]
        public ModelEnteDichiarante? EnteDichiarante { get; set; }
        [XmlElement(Order = 45)]
        public ModelSoggetto? UfficialeStatoCivile { get; set; }
        [XmlElement(Order = 46)]
        public ModelSoggetto? Madre { get; set; }
        [XmlElement(Order = 47)]
        public ModelSoggetto? Padre { get; set; }
        [XmlElement(Order = 48)]
        public ModelSoggetto? Coniuge { get; set; }
        [XmlElement(Order = 49)]
        public ModelSoggetto? Dichiarante { get; set; }
        [XmlElement(Order = 50)]
        public ModelSoggetto? Interprete { get; set; }
        [XmlElement(Order = 51)]
        public ModelDatiDichiarante? DatiDichiarante { get; set; }
        [XmlElement(Order = 52)]
        public ModelDatiDiNascita? DatiDiNascita { get; set; }
        [XmlElement(Order = 53)]
        public ModelDatiDiMorte? DatiDiMorte { get; set; }
        [XmlElement(Order = 54)]
        public ModelDatiRinvenuto? DatiRinvenuto { get; set; }
        [XmlElement(Order = 55)]
        public ModelDatiEventoRiconoscimento? DatiEventoRiconoscimento { get; set; }
        [XmlElement(Order = 56)]
        public ModelDatiEventoCittadinanza? DatiEventoCittadinanza { get; set; }
        [XmlElement(Order = 57)]
        public ModelMatrimonio? DatiEventoMatrimonio { get; set; }
        [XmlElement(Order = 58)]
        public ModelUnioneCivile? DatiEventoUnioneCivile { get; set; }
        [XmlElement(Order = 59)]
        public ModelRiconoscimento? RiconoscimentoMadre { get; set; }
        [XmlElement(Order = 60)]
        public ModelRiconoscimento? RiconoscimentoPadre { get; set; }
        [XmlElement(Order = 61)]
        public ModelRiconoscimento? Riconoscimento { get; set; }
        /// <summary>
        /// Consenso is a ModelAttoCollegato, the same type as Tribunale and EventoCollegato.
        /// ConsensoMadre and ConsensoPadre are ModelConsenso instead.
        /// </summary>
        [XmlElement(Order = 62)]
        public ModelAttoCollegato? Consenso { get; set; }
        [XmlElement(Order = 63)]
        public ModelConsenso? ConsensoMadre { get; set; }
        [XmlElement(Order = 64)]
        public ModelConsenso? ConsensoPadre { get; set; }
        /// <summary>
        /// These two lower-case names, like ruoloOperatore, are used verbatim as XML element names
        /// and as DTO member names in both operators. Renaming either side changes the wire format
        /// and breaks the copies.
        /// </summary>
        [XmlElement(Order = 65)]
        public ModelEnteDichiarante? attoNotarileConsensoMadre { get; set; }
        [XmlElement(Order = 66)]
        public ModelEnteDichiarante? attoNotarileConsensoPadre { get; set; }
        [XmlElement(Order = 67)]
        public ModelTrascrizioneNascita? TrascrizioneNascita { get; set; }
        [XmlElement(Order = 68)]
        public ModelTrascrizioneCittadinanza? TrascrizioneCittadinanza { get; set; }
        [XmlElement(Order = 69)]
        public ModelTrascrizioneMorte? TrascrizioneMorte { get; set; }
        [XmlElement(Order = 70)]
        public ModelTrascrizioneMatrimonio? TrascrizioneMatrimonio { get; set; }
        [XmlElement(Order = 71)]
        public ModelTrascrizioneUnioneCivile? TrascrizioneUnioneCivile { get; set; }
        [XmlElement(Order = 72)]
        public ModelTrascrizioneSeparazione? TrascrizioneSeparazione { get; set; }
        [XmlElement(Order = 73)]
        public ModelRiconciliazione? Riconciliazione { get; set; }
        [XmlElement(Order = 74)]
        public ModelSeparazione? Separazione { get; set; }
        [XmlElement(Order = 75)]
        public ModelNegoziazioneAssistita? NegoziazioneAssistita { get; set; }
        [XmlElement(Order = 76)]
        public ModelScioglimentoUnioneCivile? ScioglimentoUnioneCivile { get; set; }
        [XmlElement(Order = 77)]
        public ModelAttoCollegato? Tribunale { get; set; }
        [XmlElement(Order = 78)]
        public ModelAttoCollegato? EventoCollegato { get; set; }
        /// <summary>
        /// The fourth item list. Both operators map its elements one by one, as they do for
        /// Allegati, Intestatari and Variazioni.
        /// </summary>
        [XmlArray(Order = 79)]
        public List<ModelDatiAnnotazione>? DatiAnnotazione { get; set; }
        [XmlElement(Order = 80)]
        public ModelDatiEventoMorte? DatiEventoMorte { get; set; }
        [XmlElement(Order = 81)]
        public ModelAssenso? DatiAssenso { get; set; }
        [XmlElement(Order = 82)]
        public ModelRettifica? DatiRettifica { get; set; }
        [XmlElement(Order = 83)]
        public string? ComposizioneCompleta { get; set; }
        [XmlElement(Order = 84)]
        public bool FlagAnnotazioneNonCertificabile { get; set; }
        [XmlElement(Order = 85)]
        public string? IdRiconoscimentoSentenza { get; set; }
        [XmlElement(Order = 86)]
        public ModelAnnotazioneModificativa? DatiAnnotazioneModificativa { get; set; }
        [XmlElement(Order = 87)]
        public string? OperatoreFirmatario { get; set; }
        [XmlElement(Order = 88)]
        public string? OperatoreFirmatarioNome { get; set; }
        [XmlElement(Order = 89)]
        public string? OperatoreFirmatarioCognome { get; set; }
        /// <summary>
        /// A list of plain strings, so the items serialize as string elements inside the wrapper.
        /// Both operators assign it whole instead of mapping item by item. The DTO-to-model
        /// direction does not apply the empty-to-null rule to it.
        /// </summary>
        [XmlArray(Order = 90)]
        public List<string>? NoteTecniche { get; set; }
        [XmlElement(Order = 91)]
        public ModelNotaTecnica? DatiNotaTecnica { get; set; }
        [XmlElement(Order = 92)]
        public ModelAdozioneMinoriInternazionale? DatiAdozioneMinoriInternazionale { get; set; }
        /// <summary>
        /// This is the highest Order in the class. A new property should take the next number and
        /// be added to both operators below, because neither operator copies members automatically.
        /// </summary>
        [XmlElement(Order = 93)]
        public ModelRifiuto? DatiRifiuto { get; set; }

        /// <summary>
        /// Model-to-DTO conversion. A null source returns null, so callers of this direction must
        /// handle a null DTO. Scalars are copied as they are. The four item lists (Allegati,
        /// Intestatari, Variazioni and DatiAnnotazione) are rebuilt by casting each element to its
        /// DTO type, while single nested objects and NoteTecniche are assigned directly.
        /// </summary>
        public static implicit operator ModelEventoDTO? (ModelEvento d)
        {
            // Without this guard, every d.X access below would throw NullReferenceException. With
            // it, null maps to null rather than to an empty DTO.
            if (d == null) return null;
            // Lists use ?. so a null list stays null and an empty list becomes a new empty list.
            // For example, Allegati with 0 items yields a DTO list with 0 items, and with 3 items
            // it yields 3 cast elements in the same order. ToList builds new lists, so adding to
            // or removing from the DTO lists later does not change this model's lists.
            return new ModelEventoDTO()
            {
                Id = d.Id,
                IdAnsc = d.IdAnsc,
                IdTipoEvento = d.IdTipoEvento,
                Idtipocontenuto = d.Idtipocontenuto,
                IdUsecase = d.IdUsecase,
                DescrizioneCasoUso = d.DescrizioneCasoUso,
                Stato = d.Stato,
                FlagSecretato = d.FlagSecretato,
                IdVersion = d.IdVersion,
                Dataformazione = d.Dataformazione,
                AnnoAtto = d.AnnoAtto,
                MeseAtto = d.MeseAtto,
                GiornoAtto = d.GiornoAtto,
                Ora = d.Ora,
                Minuto = d.Minuto,
                Operatore = d.Operatore,
                ruoloOperatore = d.ruoloOperatore,
                OperatoreNome = d.OperatoreNome,
                OperatoreCognome = d.OperatoreCognome,
                RedattoNellaCasaComunale = d.RedattoNellaCasaComunale,
                LuogoRedazione = d.LuogoRedazione,
                IdComuneRegistrazione = d.IdComuneRegistrazione,
                NomeComuneRegistrazione = d.NomeComuneRegistrazione,
                IdProvinciaRegistrazione = d.IdProvinciaRegistrazione,
                SiglaProvinciaRegistrazione = d.SiglaProvinciaRegistrazione,
                DataDecorrenza = d.DataDecorrenza,
                OraDecorrenza = d.OraDecorrenza,
                MinutoDecorrenza = d.MinutoDecorrenza,
                MotivoRecupero = d.MotivoRecupero,
                DescrizioneMotivoRecupero = d.DescrizioneMotivoRecupero,
                Numeroatto = d.Numeroatto,
                TipoDichiarante = d.TipoDichiarante,
                AusilioInterprete = d.AusilioInterprete,
                ConTestimoni = d.ConTestimoni,
                NoteRitardo = d.NoteRitardo,
                MotivoAnnullamento = d.MotivoAnnullamento,
                TipoConsenso = d.TipoConsenso,
                Certificabile = d.Certificabile,
                SentenzaFiglioIncestuoso = d.SentenzaFiglioIncestuoso,
                PropostaAnnotazione = d.PropostaAnnotazione,
                DatiProdotti = d.DatiProdotti,
                Allegati = d.Allegati?.Select(x => (ModelAllegatoRifDTO)x).ToList(),
                Intestatari = d.Intestatari?.Select(x => (ModelSoggettoDTO)x).ToList(),
                Variazioni = d.Variazioni?.Select(x => (ModelVariazioniDTO)x).ToList(),
                EnteDichiarante = d.EnteDichiarante,
                UfficialeStatoCivile = d.UfficialeStatoCivile,
                Madre = d.Madre,
                Padre = d.Padre,
                Coniuge = d.Coniuge,
                Dichiarante = d.Dichiarante,
                Interprete = d.Interprete,
                DatiDichiarante = d.DatiDichiarante,
                DatiDiNascita = d.DatiDiNascita,
                DatiDiMorte = d.DatiDiMorte,
                DatiRinvenuto = d.DatiRinvenuto,
                DatiEventoRiconoscimento = d.DatiEventoRiconoscimento,
                DatiEventoCittadinanza = d.DatiEventoCittadinanza,
                DatiEventoMatrimonio = d.DatiEventoMatrimonio,
                DatiEventoUnioneCivile = d.DatiEventoUnioneCivile,
                RiconoscimentoMadre = d.RiconoscimentoMadre,
                RiconoscimentoPadre = d.RiconoscimentoPadre,
                Riconoscimento = d.Riconoscimento,
                Consenso = d.Consenso,
                ConsensoMadre = d.ConsensoMadre,
                ConsensoPadre = d.ConsensoPadre,
                attoNotarileConsensoMadre = d.attoNotarileConsensoMadre,
                attoNotarileConsensoPadre = d.attoNotarileConsensoPadre,
                TrascrizioneNascita = d.TrascrizioneNascita,
                TrascrizioneCittadinanza = d.TrascrizioneCittadinanza,
                TrascrizioneMorte = d.TrascrizioneMorte,
                TrascrizioneMatrimonio = d.TrascrizioneMatrimonio,
                TrascrizioneUnioneCivile = d.TrascrizioneUnioneCivile,
                TrascrizioneSeparazione = d.TrascrizioneSeparazione,
                Riconciliazione = d.Riconciliazione,
                Separazione = d.Separazione,
                NegoziazioneAssistita = d.NegoziazioneAssistita,
                ScioglimentoUnioneCivile = d.ScioglimentoUnioneCivile,
                Tribunale = d.Tribunale,
                EventoCollegato = d.EventoCollegato,
                DatiAnnotazione = d.DatiAnnotazione?.Select(x => (ModelDatiAnnotazioneDTO)x).ToList(),
                DatiEventoMorte = d.DatiEventoMorte,
                DatiAssenso = d.DatiAssenso,
                DatiRettifica = d.DatiRettifica,
                ComposizioneCompleta = d.ComposizioneCompleta,
                FlagAnnotazioneNonCertificabile = d.FlagAnnotazioneNonCertificabile,
                IdRiconoscimentoSentenza = d.IdRiconoscimentoSentenza,
                OperatoreFirmatario = d.OperatoreFirmatario,
                OperatoreFirmatarioNome = d.OperatoreFirmatarioNome,
                OperatoreFirmatarioCognome = d.OperatoreFirmatarioCognome,
                DatiAdozioneMinoriInternazionale = d.DatiAdozioneMinoriInternazionale,
                DatiAnnotazioneModificativa = d.DatiAnnotazioneModificativa,
                DatiNotaTecnica = d.DatiNotaTecnica,
                DatiRifiuto = d.DatiRifiuto,
                NoteTecniche = d.NoteTecniche
            };
        }
        /// <summary>
        /// DTO-to-model conversion, run implicitly wherever a ModelEventoDTO is assigned to a
        /// ModelEvento. It differs from the reverse operator in two ways: a null DTO yields an
        /// empty model, and empty lists become null.
        /// </summary>
        public static implicit operator ModelEvento(ModelEventoDTO? d)
        {
            // Returning new() instead of null means the result is never null. A null model sent
            // through both operators comes back as an instance with every reference property null,
            // both DateTimes at their default and every bool false.
            if (d == null) return new();
            // For each of the four item lists, d.X?.Count > 0 is false both when the list is null
            // (a lifted comparison with null is false) and when it is empty, so both cases give
            // null. Only a list with at least one item is rebuilt by casting each element. For
            // example, Intestatari with 0 items becomes null, and with 2 items it becomes a new
            // list of 2 ModelSoggetto. NoteTecniche is assigned whole without this check, so an
            // empty list stays empty.
            return new()
            {
                Id = d.Id,
                IdAnsc = d.IdAnsc,
                IdTipoEvento = d.IdTipoEvento,
                Idtipocontenuto = d.Idtipocontenuto,
                IdUsecase = d.IdUsecase,
                DescrizioneCasoUso = d.DescrizioneCasoUso,
                Stato = d.Stato,
                FlagSecretato = d.FlagSecretato,
                IdVersion = d.IdVersion,
                Dataformazione = d.Dataformazione,
                AnnoAtto = d.AnnoAtto,
                MeseAtto = d.MeseAtto,
                GiornoAtto = d.GiornoAtto,
                Ora = d.Ora,
                Minuto = d.Minuto,
                Operatore = d.Operatore,
                ruoloOperatore = d.ruoloOperatore,
                OperatoreNome = d.OperatoreNome,
                OperatoreCognome = d.OperatoreCognome,
                RedattoNellaCasaComunale = d.RedattoNellaCasaComunale,
                LuogoRedazione = d.LuogoRedazione,
                IdComuneRegistrazione = d.IdComuneRegistrazione,
                NomeComuneRegistrazione = d.NomeComuneRegistrazione,
                IdProvinciaRegistrazione = d.IdProvinciaRegistrazione,
                SiglaProvinciaRegistrazione = d.SiglaProvinciaRegistrazione,
                DataDecorrenza = d.DataDecorrenza,
                OraDecorrenza = d.OraDecorrenza,
                MinutoDecorrenza = d.MinutoDecorrenza,
                MotivoRecupero = d.MotivoRecupero,
                DescrizioneMotivoRecupero = d.DescrizioneMotivoRecupero,
                Numeroatto = d.Numeroatto,
                TipoDichiarante = d.TipoDichiarante,
                AusilioInterprete = d.AusilioInterprete,
                ConTestimoni = d.ConTestimoni,
                NoteRitardo = d.NoteRitardo,
                MotivoAnnullamento = d.MotivoAnnullamento,
                TipoConsenso = d.TipoConsenso,
                Certificabile = d.Certificabile,
                SentenzaFiglioIncestuoso = d.SentenzaFiglioIncestuoso,
                PropostaAnnotazione = d.PropostaAnnotazione,
                DatiProdotti = d.DatiProdotti,
                Allegati = d.Allegati?.Count > 0 ? d.Allegati?.Select(x => (ModelAllegatoRif)x).ToList() : null,
                Intestatari = d.Intestatari?.Count > 0 ? d.Intestatari?.Select(x => (ModelSoggetto)x).ToList() : null,
                Variazioni = d.Variazioni?.Count > 0 ? d.Variazioni?.Select(x => (ModelVariazioni)x).ToList() : null,
                EnteDichiarante = d.EnteDichiarante,
                UfficialeStatoCivile = d.UfficialeStatoCivile,
                Madre = d.Madre,
                Padre = d.Padre,
                Coniuge = d.Coniuge,
                Dichiarante = d.Dichiarante,
                Interprete = d.Interprete,
                DatiDichiarante = d.DatiDichiarante,
                DatiDiNascita = d.DatiDiNascita,
                DatiDiMorte = d.DatiDiMorte,
                DatiRinvenuto = d.DatiRinvenuto,
                DatiEventoRiconoscimento = d.DatiEventoRiconoscimento,
                DatiEventoCittadinanza = d.DatiEventoCittadinanza,
                DatiEventoMatrimonio = d.DatiEventoMatrimonio,
                DatiEventoUnioneCivile = d.DatiEventoUnioneCivile,
                RiconoscimentoMadre = d.RiconoscimentoMadre,
                RiconoscimentoPadre = d.RiconoscimentoPadre,
                Riconoscimento = d.Riconoscimento,
                Consenso = d.Consenso,
                ConsensoMadre = d.ConsensoMadre,
                ConsensoPadre = d.ConsensoPadre,
                attoNotarileConsensoMadre = d.attoNotarileConsensoMadre,
                attoNotarileConsensoPadre = d.attoNotarileConsensoPadre,
                TrascrizioneNascita = d.TrascrizioneNascita,
                TrascrizioneCittadinanza = d.TrascrizioneCittadinanza,
                TrascrizioneMorte = d.TrascrizioneMorte,
                TrascrizioneMatrimonio = d.TrascrizioneMatrimonio,
                TrascrizioneUnioneCivile = d.TrascrizioneUnioneCivile,
                TrascrizioneSeparazione = d.TrascrizioneSeparazione,
                Riconciliazione = d.Riconciliazione,
                Separazione = d.Separazione,
                NegoziazioneAssistita = d.NegoziazioneAssistita,
                ScioglimentoUnioneCivile = d.ScioglimentoUnioneCivile,
                Tribunale = d.Tribunale,
                EventoCollegato = d.EventoCollegato,
                DatiAnnotazione = d.DatiAnnotazione?.Count > 0 ? d.DatiAnnotazione?.Select(x => (ModelDatiAnnotazione)x).ToList() : null,
                DatiEventoMorte = d.DatiEventoMorte,
                DatiAssenso = d.DatiAssenso,
                DatiRettifica = d.DatiRettifica,
                ComposizioneCompleta = d.ComposizioneCompleta,
                FlagAnnotazioneNonCertificabile = d.FlagAnnotazioneNonCertificabile,
                IdRiconoscimentoSentenza = d.IdRiconoscimentoSentenza,
                OperatoreFirmatario = d.OperatoreFirmatario,
                OperatoreFirmatarioNome = d.OperatoreFirmatarioNome,
                OperatoreFirmatarioCognome = d.OperatoreFirmatarioCognome,
                DatiAdozioneMinoriInternazionale = d.DatiAdozioneMinoriInternazionale,
                DatiAnnotazioneModificativa = d.DatiAnnotazioneModificativa,
                DatiNotaTecnica = d.DatiNotaTecnica,
                DatiRifiuto = d.DatiRifiuto,
                NoteTecniche = d.NoteTecniche
            };
        }
    }
}
