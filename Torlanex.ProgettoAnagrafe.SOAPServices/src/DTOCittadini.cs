/*
 * Defines XML-serializable classes for the citizen records in this namespace and converts each one
 * to and from its DTO counterpart in the Common.Models namespaces through a pair of static
 * implicit operators. XmlSerializer reads and writes these classes, and the operators let code
 * assign them directly to and from the DTO types without explicit mapping calls. Every class
 * follows the same null rule: converting a null object here to a DTO yields null, while converting
 * a null DTO yields a new instance with default values. Most conversions copy field by field, with
 * a few exceptions noted where they occur.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices;

using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using System.Data;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;


using BaseModel = Common.Models.Base;
using Common.Models.Base;

using NoteDTO = Common.Models.Anagrafe.Cittadini.NoteDTO;

/// <summary>
/// Every serialized property carries an XmlElement Order, and XmlSerializer throws if some members
/// have Order and others do not, so a new property needs its own Order. Renumbering changes the
/// element sequence on the wire.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class DatiPermessoSoggiorno: IData
    {
        /// <summary>
        /// Carried as a whole DataSet in the XML. Neither operator below copies it: both send it
        /// through SOAPMapper.Map with PermessoSoggiornoRowDTO as the row type.
        /// </summary>
        [XmlElement(Order = 0)]
        public DataSet DSDocumentazione { get; set; }

        [XmlElement(Order = 1)]
        public string DescrizioneTipologia { get; set; }

        [XmlElement(Order = 2)]
        public int ID { get; set; }

        [XmlElement(Order = 3)]
        public bool Attivo { get; set; }

        [XmlElement(Order = 4)]
        public int IDCittadino { get; set; }

        [XmlElement(Order = 5)]
        public BaseModel.Tipo Tipo { get; set; }

        [XmlElement(Order = 6)]
        public BaseModel.StatusAnagrafe Status { get; set; }

        [XmlElement(Order = 7)]
        public int AttestazioneComune { get; set; }

        [XmlElement(Order = 8)]
        public int AttestazioneNr { get; set; }

        [XmlElement(Order = 9)]
        public DateTime AttestazioneData { get; set; }

        [XmlElement(Order = 10)]
        public BaseModel.TipoDefinizione Definizione { get; set; }

        [XmlElement(Order = 11)]
        public string Nr { get; set; }

        [XmlElement(Order = 12)]
        public DateTime Data { get; set; }

        [XmlElement(Order = 13)]
        public int IDComuneQuestura { get; set; }

        [XmlElement(Order = 14)]
        public string MotivoRilascio { get; set; }

        /// <summary>
        /// The DateTime properties are value types, so an absent element or a null DTO leaves them
        /// at DateTime.MinValue rather than null; code reading them must treat MinValue as "not
        /// set".
        /// </summary>
        [XmlElement(Order = 15)]
        public DateTime DataIngresso { get; set; }

        [XmlElement(Order = 16)]
        public DateTime DisattivazioneData { get; set; }

        [XmlElement(Order = 17)]
        public BaseModel.MotivoDisattivazione DisattivazioneMotivo { get; set; }

        [XmlElement(Order = 18)]
        public DateTime ExtraUEDataUltimaDichiarazioneDimoraAbituale { get; set; }

        [XmlElement(Order = 19)]
        public DateTime DataRinnovo { get; set; }

        [XmlElement(Order = 20)]
        public DateTime DataPerfezionamento { get; set; }

        [XmlElement(Order = 21)]
        public DateTime ScadenzaRinnovo { get; set; }

        [XmlElement(Order = 22)]
        public bool Rinnovato { get; set; }
    
        /// <summary>
        /// Returns null for a null input. Every scalar and enum is copied unchanged; only
        /// DSDocumentazione goes through SOAPMapper.Map, with the string "Dati", which the reverse
        /// operator also passes, so the two directions must stay in step.
        /// </summary>
        public static implicit operator Common.Models.Anagrafe.Cittadini.DatiPermessoSoggiornoDTO?(DatiPermessoSoggiorno? d)
        {
            return d == null ? null : new Common.Models.Anagrafe.Cittadini.DatiPermessoSoggiornoDTO() 
            { 
                DSDocumentazione = SOAPMapper.Map<Common.Models.Anagrafe.Cittadini.PermessoSoggiornoRowDTO>(d.DSDocumentazione, "Dati"),
                DescrizioneTipologia = d.DescrizioneTipologia,
                ID = d.ID,
                Attivo = d.Attivo,
                IDCittadino = d.IDCittadino,
                Tipo = d.Tipo,
                Status = d.Status,
                AttestazioneComune = d.AttestazioneComune,
                AttestazioneNr = d.AttestazioneNr,
                AttestazioneData = d.AttestazioneData,
                Definizione = d.Definizione,
                Nr = d.Nr,
                Data = d.Data,
                IDComuneQuestura = d.IDComuneQuestura,
                MotivoRilascio= d.MotivoRilascio,
                DataIngresso = d.DataIngresso,
                DisattivazioneData = d.DisattivazioneData,
                DisattivazioneMotivo = d.DisattivazioneMotivo,
                ExtraUEDataUltimaDichiarazioneDimoraAbituale = d.ExtraUEDataUltimaDichiarazioneDimoraAbituale,
                DataRinnovo = d.DataRinnovo,
                DataPerfezionamento = d.DataPerfezionamento,
                ScadenzaRinnovo = d.ScadenzaRinnovo,
                Rinnovato = d.Rinnovato,
            };
        }

        /// <summary>
        /// Never returns null: a null DTO gives an empty DatiPermessoSoggiorno with ID 0, Attivo
        /// and Rinnovato false, every date at DateTime.MinValue, and strings and DSDocumentazione
        /// null.
        /// </summary>
        public static implicit operator DatiPermessoSoggiorno(Common.Models.Anagrafe.Cittadini.DatiPermessoSoggiornoDTO? d)
        {
            // A null DSDocumentazione on the DTO is replaced by a newly constructed empty value
            // before mapping, so SOAPMapper.Map never receives null here. The extra true, false
            // arguments are passed only in this direction.
            return d == null ? new DatiPermessoSoggiorno() : new DatiPermessoSoggiorno()
            {
                DSDocumentazione = SOAPMapper.Map<Common.Models.Anagrafe.Cittadini.PermessoSoggiornoRowDTO>(d.DSDocumentazione ?? new(), "Dati", true, false),
                DescrizioneTipologia = d.DescrizioneTipologia,
                ID = d.ID,
                Attivo = d.Attivo,
                IDCittadino = d.IDCittadino,
                Tipo = d.Tipo,
                Status = d.Status,
                AttestazioneComune = d.AttestazioneComune,
                AttestazioneNr = d.AttestazioneNr,
                AttestazioneData = d.AttestazioneData,
                Definizione = d.Definizione,
                Nr = d.Nr,
                Data = d.Data,
                IDComuneQuestura = d.IDComuneQuestura,
                MotivoRilascio = d.MotivoRilascio,
                DataIngresso = d.DataIngresso,
                DisattivazioneData = d.DisattivazioneData,
                DisattivazioneMotivo = d.DisattivazioneMotivo,
                ExtraUEDataUltimaDichiarazioneDimoraAbituale = d.ExtraUEDataUltimaDichiarazioneDimoraAbituale,
                DataRinnovo = d.DataRinnovo,
                DataPerfezionamento = d.DataPerfezionamento,
                ScadenzaRinnovo = d.ScadenzaRinnovo,
                Rinnovato = d.Rinnovato,
            };
        }
    }

/// <summary>
/// Uses the same conversion pattern as the other classes, but its AreaCircolazione is given a
/// non-null default when built from a non-null DTO.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class DatiRipristinoAnagrafico
    {
        [XmlElement(Order = 0)]
        public int IDCittadino { get; set; }

        [XmlElement(Order = 1)]
        public int IDNucleo { get; set; }

        [XmlElement(Order = 2)]
        public DateTime DataCreazione { get; set; }

        [XmlElement(Order = 3)]
        public string RelazioneParentela { get; set; }

        [XmlElement(Order = 4)]
        public AreaCircolazioneDefinizione AreaCircolazione { get; set; }

        [XmlElement(Order = 5)]
        public DateTime DataScadenza { get; set; }

        /// <summary>
        /// AreaCircolazione is assigned straight across, so a null area stays null in the DTO,
        /// unlike the reverse operator.
        /// </summary>
        public static implicit operator Common.Models.Anagrafe.Cittadini.DatiRipristinoAnagraficoDTO?(DatiRipristinoAnagrafico? d)
        {
            return d == null ? null : new Common.Models.Anagrafe.Cittadini.DatiRipristinoAnagraficoDTO()
            {
                IDCittadino = d.IDCittadino,
                IDNucleo = d.IDNucleo,
                DataCreazione = d.DataCreazione,
                RelazioneParentela = d.RelazioneParentela,
                AreaCircolazione = d.AreaCircolazione,
                DataScadenza = d.DataScadenza,
            };
        }

        public static implicit operator DatiRipristinoAnagrafico(Common.Models.Anagrafe.Cittadini.DatiRipristinoAnagraficoDTO? d)
        {
            // A null DTO still gives the default instance, whose AreaCircolazione is null. A
            // non-null DTO with no area gets a freshly constructed one from `?? new()`, so only
            // the null-DTO case leaves the area null.
            return d == null ? new DatiRipristinoAnagrafico() : new DatiRipristinoAnagrafico()
            {
                IDCittadino = d.IDCittadino,
                IDNucleo = d.IDNucleo,
                DataCreazione = d.DataCreazione,
                RelazioneParentela = d.RelazioneParentela,
                AreaCircolazione = d.AreaCircolazione ?? new(),
                DataScadenza = d.DataScadenza,
            };
        }
    }

    /// <summary>
    /// Both operators copy all ten fields one to one, with no defaults or normalisation, apart from
    /// the shared null rule.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class DatiVedovanza: IData
    {
        [XmlElement(Order = 0)]
        public string ConiugeCognome { get; set; }

        [XmlElement(Order = 1)]
        public string ConiugeNome { get; set; }

        [XmlElement(Order = 2)]
        public int ID { get; set; }

        [XmlElement(Order = 3)]
        public int IDCittadino { get; set; }

        [XmlElement(Order = 4)]
        public int IDCittadinoConiuge { get; set; }

        [XmlElement(Order = 5)]
        public DateTime Data { get; set; }

        [XmlElement(Order = 6)]
        public DateTime DataPerfezionamento { get; set; }
    
        /// <summary>
        /// Assigned to and from the DTO by plain assignment in both operators, so whatever
        /// conversion the DTO property's type needs is applied implicitly at that assignment.
        /// </summary>
        [XmlElement(Order = 7)]
        public CommonServiceModels.StatoCivile.Atto VedovanzaAtti { get; set; }

        [XmlElement(Order = 8)]
        public string VedovanzaOriginaleIdANSC { get; set; }
    
        [XmlElement(Order = 9)]
        public string VedovanzaTrascrittoIdANSC { get; set; }

        /// <summary>
        /// Returns null for a null input; otherwise each of the ten values is copied.
        /// </summary>
        public static implicit operator Common.Models.Anagrafe.Cittadini.DatiVedovanzaDTO?(DatiVedovanza? d)
        {
            return d == null ? null : new Common.Models.Anagrafe.Cittadini.DatiVedovanzaDTO()
            {
                ConiugeCognome = d.ConiugeCognome,
                ConiugeNome = d.ConiugeNome,
                ID = d.ID,
                IDCittadino = d.IDCittadino,
                IDCittadinoConiuge = d.IDCittadinoConiuge,
                Data = d.Data,
                DataPerfezionamento = d.DataPerfezionamento,
                VedovanzaAtti = d.VedovanzaAtti,
                VedovanzaOriginaleIdANSC = d.VedovanzaOriginaleIdANSC,
                VedovanzaTrascrittoIdANSC = d.VedovanzaTrascrittoIdANSC,
            };
        }

        /// <summary>
        /// A null DTO gives a DatiVedovanza with all three IDs at 0, both dates at
        /// DateTime.MinValue, and the names, VedovanzaAtti and both ANSC strings null.
        /// </summary>
        public static implicit operator DatiVedovanza(Common.Models.Anagrafe.Cittadini.DatiVedovanzaDTO? d)
        {
            return d == null ? new DatiVedovanza() : new DatiVedovanza()
            {
                ConiugeCognome = d.ConiugeCognome,
                ConiugeNome = d.ConiugeNome,
                ID = d.ID,
                IDCittadino = d.IDCittadino,
                IDCittadinoConiuge = d.IDCittadinoConiuge,
                Data = d.Data,
                DataPerfezionamento = d.DataPerfezionamento,
                VedovanzaAtti = d.VedovanzaAtti,
                VedovanzaOriginaleIdANSC = d.VedovanzaOriginaleIdANSC,
                VedovanzaTrascrittoIdANSC = d.VedovanzaTrascrittoIdANSC,
            };
        }
    }

    /// <summary>
    /// All classes here share one XML namespace, which is part of the element names clients send
    /// and receive. Changing it on one class moves only that type's elements away from the others.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class Immagini
    {
        /// <summary>
        /// DataType base64Binary makes XmlSerializer write the byte array as base64 text inside the
        /// element and decode it back on reading.
        /// </summary>
        [XmlElement(Order = 0, DataType = "base64Binary")]
        public byte[] Foto { get; set; }

        [XmlElement(Order = 1, DataType = "base64Binary")]
        public byte[] Firma { get; set; }

        /// <summary>
        /// Foto and Firma are arrays, so assignment shares them: the DTO and this object refer to
        /// the same arrays, and changing bytes through one is visible through the other.
        /// </summary>
        public static implicit operator Common.Models.Anagrafe.Cittadini.ImmaginiDTO?(Immagini? d)
        {
            return d == null ? null : new Common.Models.Anagrafe.Cittadini.ImmaginiDTO()
            {
                Foto = d.Foto,
                Firma = d.Firma,
            };
        }

        /// <summary>
        /// A null DTO gives an Immagini whose Foto and Firma are both null, not empty arrays.
        /// </summary>
        public static implicit operator Immagini(Common.Models.Anagrafe.Cittadini.ImmaginiDTO? d)
        {
            return d == null ? new Immagini() : new Immagini()
            {
                Foto = d.Foto,
                Firma = d.Firma,
            };
        }
    }

    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class Note: IData
    {
        [XmlElement(Order = 0)]
        public int ID { get; set; }

        [XmlElement(Order = 1)]
        public DateTime DataInserimento { get; set; }

        [XmlElement(Order = 2)]
        public int IDCittadino { get; set; }

        [XmlElement(Order = 3)]
        public string Motivo { get; set; }

        [XmlElement(Order = 4)]
        public bool CartaIdentitaNonValidaEspatrio { get; set; }

        [XmlElement(Order = 5)]
        public BaseModel.TipoCertificazione Certificazione { get; set; }

        /// <summary>
        /// A C# member cannot have the same name as its enclosing type, so the property is called
        /// Note1, while the XmlElement name keeps the wire element as Note. Both operators map
        /// Note1 to and from the DTO's Note.
        /// </summary>
        [XmlElement("Note",Order = 6)]
        public string Note1 { get; set; }

        [XmlElement(Order = 7)]
        public DateTime AttivoFinoAl { get; set; }

        /// <summary>
        /// Returns null for a null input; otherwise copies the eight fields, renaming only Note1 to
        /// Note.
        /// </summary>
        public static implicit operator NoteDTO?(Note? d)
        {
            return d == null ? null : new NoteDTO()
            {
                ID = d.ID,
                DataInserimento = d.DataInserimento,
                IDCittadino = d.IDCittadino,
                Motivo = d.Motivo,
                CartaIdentitaNonValidaEspatrio = d.CartaIdentitaNonValidaEspatrio,
                Certificazione = d.Certificazione,
                Note = d.Note1,
                AttivoFinoAl = d.AttivoFinoAl,
            };
        }

        /// <summary>
        /// This direction never returns null, so a null NoteDTO converted here and back becomes a
        /// non-null NoteDTO with ID 0, IDCittadino 0 and DataInserimento at DateTime.MinValue.
        /// Callers that need to detect a missing note must test the DTO before converting.
        /// </summary>
        public static implicit operator Note(NoteDTO? d)
        {
            return d == null ? new Note() : new Note()
            {
                ID = d.ID,
                DataInserimento = d.DataInserimento,
                IDCittadino = d.IDCittadino,
                Motivo = d.Motivo,
                CartaIdentitaNonValidaEspatrio = d.CartaIdentitaNonValidaEspatrio,
                Certificazione = d.Certificazione,
                Note1 = d.Note,
                AttivoFinoAl = d.AttivoFinoAl,
            };
        }
    }

    /// <summary>
    /// Both operators copy the six fields unchanged. NumeroCheck is carried as its own string and
    /// is neither checked against Numero nor recomputed here.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class Patente
    {
        [XmlElement(Order = 0)]
        public DateTime DataRilascio { get; set; }

        [XmlElement(Order = 1)]
        public BaseModel.TipoEnte Ente { get; set; }

        [XmlElement(Order = 2)]
        public string NumeroProvincia { get; set; }

        [XmlElement(Order = 3)]
        public string Numero { get; set; }

        [XmlElement(Order = 4)]
        public string NumeroCheck { get; set; }

        [XmlElement(Order = 5)]
        public string Categoria { get; set; }
    
        /// <summary>
        /// Returns null for a null input; Ente is an enum and is copied by value.
        /// </summary>
        public static implicit operator Common.Models.Tabelle.PatenteDTO?(Patente? d)
        {
            return d == null ? null : new Common.Models.Tabelle.PatenteDTO()
            {
                DataRilascio = d.DataRilascio,
                Ente = d.Ente,
                NumeroProvincia = d.NumeroProvincia,
                Numero = d.Numero,
                NumeroCheck = d.NumeroCheck,
                Categoria = d.Categoria
            };
        }

        /// <summary>
        /// A null DTO gives a Patente with DataRilascio at DateTime.MinValue, Ente at its enum
        /// default, and all four strings null.
        /// </summary>
        public static implicit operator Patente(Common.Models.Tabelle.PatenteDTO? d)
        {
            return d == null ? new Patente() : new Patente()
            {
                DataRilascio = d.DataRilascio,
                Ente = d.Ente,
                NumeroProvincia = d.NumeroProvincia,
                Numero = d.Numero,
                NumeroCheck = d.NumeroCheck,
                Categoria = d.Categoria,
            };
        }
    }

    /// <summary>
    /// Holds ten fixed type and plate pairs as separate properties rather than a list. Pair n uses
    /// Order 2n-2 for its type and 2n-1 for its plate: pair 3 is Orders 4 and 5. An eleventh pair
    /// would continue at Orders 20 and 21 and must be added to both operators.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class Veicoli
    {
        [XmlElement(Order = 0)]
        public BaseModel.TipoVeicolo VeicoloTipo1 { get; set; }

        [XmlElement(Order = 1)]
        public string VeicoloTarga1 { get; set; }

        [XmlElement(Order = 2)]
        public BaseModel.TipoVeicolo VeicoloTipo2 { get; set; }

        [XmlElement(Order = 3)]
        public string VeicoloTarga2 { get; set; }

        [XmlElement(Order = 4)]
        public BaseModel.TipoVeicolo VeicoloTipo3 { get; set; }

        [XmlElement(Order = 5)]
        public string VeicoloTarga3 { get; set; }

        [XmlElement(Order = 6)]
        public BaseModel.TipoVeicolo VeicoloTipo4 { get; set; }

        [XmlElement(Order = 7)]
        public string VeicoloTarga4 { get; set; }

        [XmlElement(Order = 8)]
        public BaseModel.TipoVeicolo VeicoloTipo5 { get; set; }

        [XmlElement(Order = 9)]
        public string VeicoloTarga5 { get; set; }

        [XmlElement(Order = 10)]
        public BaseModel.TipoVeicolo VeicoloTipo6 { get; set; }

        [XmlElement(Order = 11)]
        public string VeicoloTarga6 { get; set; }

        [XmlElement(Order = 12)]
        public BaseModel.TipoVeicolo VeicoloTipo7 { get; set; }

        [XmlElement(Order = 13)]
        public string VeicoloTarga7 { get; set; }

        [XmlElement(Order = 14)]
        public BaseModel.TipoVeicolo VeicoloTipo8 { get; set; }

        [XmlElement(Order = 15)]
        public string VeicoloTarga8 { get; set; }

        [XmlElement(Order = 16)]
        public BaseModel.TipoVeicolo VeicoloTipo9 { get; set; }

        [XmlElement(Order = 17)]
        public string VeicoloTarga9 { get; set; }

        [XmlElement(Order = 18)]
        public BaseModel.TipoVeicolo VeicoloTipo10 { get; set; }

        [XmlElement(Order = 19)]
        public string VeicoloTarga10 { get; set; }

        /// <summary>
        /// Copies all twenty properties in pair order. A slot that was never set keeps the enum's
        /// default value and a null plate, and is passed on like any other.
        /// </summary>
        public static implicit operator Common.Models.Tabelle.VeicoliDTO?(Veicoli? d)
        {
            return d == null ? null : new Common.Models.Tabelle.VeicoliDTO()
            {
                VeicoloTipo1 = d.VeicoloTipo1,
                VeicoloTarga1 = d.VeicoloTarga1,
                VeicoloTipo2 = d.VeicoloTipo2,
                VeicoloTarga2 = d.VeicoloTarga2,
                VeicoloTipo3 = d.VeicoloTipo3,
                VeicoloTarga3 = d.VeicoloTarga3,
                VeicoloTipo4 = d.VeicoloTipo4,
                VeicoloTarga4 = d.VeicoloTarga4,
                VeicoloTipo5 = d.VeicoloTipo5,
                VeicoloTarga5 = d.VeicoloTarga5,
                VeicoloTipo6 = d.VeicoloTipo6,
                VeicoloTarga6 = d.VeicoloTarga6,
                VeicoloTipo7 = d.VeicoloTipo7,
                VeicoloTarga7 = d.VeicoloTarga7,
                VeicoloTipo8 = d.VeicoloTipo8,
                VeicoloTarga8 = d.VeicoloTarga8,
                VeicoloTipo9 = d.VeicoloTipo9,
                VeicoloTarga9 = d.VeicoloTarga9,
                VeicoloTipo10 = d.VeicoloTipo10,
                VeicoloTarga10 = d.VeicoloTarga10,
            };
        }

        /// <summary>
        /// A null DTO gives a Veicoli whose ten types are at the enum default and whose ten plates
        /// are null.
        /// </summary>
        public static implicit operator Veicoli(Common.Models.Tabelle.VeicoliDTO? d)
        {
            return d == null ? new Veicoli() : new Veicoli()
            {
                VeicoloTipo1 = d.VeicoloTipo1,
                VeicoloTarga1 = d.VeicoloTarga1,
                VeicoloTipo2 = d.VeicoloTipo2,
                VeicoloTarga2 = d.VeicoloTarga2,
                VeicoloTipo3 = d.VeicoloTipo3,
                VeicoloTarga3 = d.VeicoloTarga3,
                VeicoloTipo4 = d.VeicoloTipo4,
                VeicoloTarga4 = d.VeicoloTarga4,
                VeicoloTipo5 = d.VeicoloTipo5,
                VeicoloTarga5 = d.VeicoloTarga5,
                VeicoloTipo6 = d.VeicoloTipo6,
                VeicoloTarga6 = d.VeicoloTarga6,
                VeicoloTipo7 = d.VeicoloTipo7,
                VeicoloTarga7 = d.VeicoloTarga7,
                VeicoloTipo8 = d.VeicoloTipo8,
                VeicoloTarga8 = d.VeicoloTarga8,
                VeicoloTipo9 = d.VeicoloTipo9,
                VeicoloTarga9 = d.VeicoloTarga9,
                VeicoloTipo10 = d.VeicoloTipo10,
                VeicoloTarga10 = d.VeicoloTarga10,
            };
        }
    }

    /// <summary>
    /// Both operators copy the six fields unchanged. Tipo is an enum from the base models and
    /// Certificabile a plain flag, so neither needs mapping.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class AnnotazioneAtti : IData
    {
        [XmlElement(Order = 0)]
        public DateTime DataAnnotazione { get; set; }

        [XmlElement(Order = 1)]
        public int ID { get; set; }

        [XmlElement(Order = 2)]
        public int IDCittadino { get; set; }

        [XmlElement(Order = 3)]
        public BaseModel.TipoAttoCittadiniAnnotazione Tipo { get; set; }

        [XmlElement(Order = 4)]
        public string Annotazione { get; set; }

        [XmlElement(Order = 5)]
        public bool Certificabile { get; set; }
    
        /// <summary>
        /// Returns null for a null input; otherwise each value is copied.
        /// </summary>
        public static implicit operator Common.Models.Anagrafe.CittadiniAnnotazioni.AnnotazioneAttiDTO?(AnnotazioneAtti? d)
        {
            return d == null ? null : new Common.Models.Anagrafe.CittadiniAnnotazioni.AnnotazioneAttiDTO()
            {
                DataAnnotazione = d.DataAnnotazione,
                ID = d.ID,
                IDCittadino = d.IDCittadino,
                Tipo = d.Tipo,
                Annotazione = d.Annotazione,
                Certificabile = d.Certificabile,
            };
        }

        /// <summary>
        /// A null DTO gives an AnnotazioneAtti with IDs 0, DataAnnotazione at DateTime.MinValue,
        /// Tipo at its enum default, a null Annotazione and Certificabile false.
        /// </summary>
        public static implicit operator AnnotazioneAtti(Common.Models.Anagrafe.CittadiniAnnotazioni.AnnotazioneAttiDTO? d)
        {
            return d == null ? new AnnotazioneAtti() : new AnnotazioneAtti()
            {
                DataAnnotazione = d.DataAnnotazione,
                ID = d.ID,
                IDCittadino = d.IDCittadino,
                Tipo = d.Tipo,
                Annotazione = d.Annotazione,
                Certificabile = d.Certificabile,
            };
        }
    }

    /// <summary>
    /// Informazione is the only field with value normalisation: an empty string here and null in
    /// the DTO are treated as the same value. Every other field is copied as-is.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class SIATEL : IData
    {
        [XmlElement(Order = 0)]
        public int IDCittadino { get; set; }

        [XmlElement(Order = 1)]
        public BaseModel.TipoCodiceAllineamento CodiceAllineamento { get; set; }

        [XmlElement(Order = 2)]
        public string Informazione { get; set; }

        [XmlElement(Order = 3)]
        public bool PresenteINA { get; set; }

        [XmlElement(Order = 4)]
        public DateTime DataUltimaAcquisizione { get; set; }

        [XmlElement(Order = 5)]
        public string Buffer { get; set; }

        [XmlElement(Order = 6)]
        public TipoStato Stato { get; set; }

        [XmlElement(Order = 7)]
        public int IDSAIA { get; set; }

        public static implicit operator Common.Models.Anagrafe.ComunicazioniSIATEL.SIATELDTO?(SIATEL? d)
        {
            // Only an exact empty string becomes null. A null Informazione stays null, and any
            // other text, including whitespace, passes through unchanged.
            return d == null ? null : new Common.Models.Anagrafe.ComunicazioniSIATEL.SIATELDTO()
            {
                IDCittadino = d.IDCittadino,
                CodiceAllineamento = d.CodiceAllineamento,
                Informazione = d.Informazione == "" ? null : d.Informazione,
                PresenteINA = d.PresenteINA,
                DataUltimaAcquisizione = d.DataUltimaAcquisizione,
                Buffer = d.Buffer,
                Stato = d.Stato,
                IDSAIA = d.IDSAIA,
            };
        }

        public static implicit operator SIATEL(Common.Models.Anagrafe.ComunicazioniSIATEL.SIATELDTO? d)
        {
            // The reverse rule turns a null Informazione into "", so a SIATEL built from a
            // non-null DTO never has a null Informazione. Tracing it: "" goes to DTO null and
            // comes back as "", and null also goes to DTO null and comes back as "", so null does
            // not survive a round trip.
            return d == null ? new SIATEL() : new SIATEL()
            {
                IDCittadino = d.IDCittadino,
                CodiceAllineamento = d.CodiceAllineamento,
                Informazione = d.Informazione ?? "",
                PresenteINA = d.PresenteINA,
                DataUltimaAcquisizione = d.DataUltimaAcquisizione,
                Buffer = d.Buffer,
                Stato = d.Stato,
                IDSAIA = d.IDSAIA,
            };
        }
    }
