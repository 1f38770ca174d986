/*
 * Defines the XML-serialized SOAP types for IstruttoriaAmministrativa records, mail addresses and
 * attachments, a DataSet-shaped response and mail account settings, and pairs each with implicit
 * conversions to and from its DTO in the Common models. XmlType fixes each type's namespace, and
 * XmlElement Order fixes the element sequence, so moving a property in the source does not change
 * the XML but changing an Order value does. Every type follows the same null rule: wire-to-DTO
 * returns null for a null input, while DTO-to-wire returns a fresh default instance. Most members
 * are copied one to one. IstruttoriaAmministrativa alone translates absent dates and one id
 * through sentinel values, and maps its details between a DataSet and a row list.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// The namespace string is part of the contract, and every type in this file uses the same one,
    /// so a client must send exactly this value for its elements to bind.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.soapvendor.example/webservice/progettoanagrafe")]
    public class IstruttoriaAmministrativa : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        /// <summary>
        /// Order values here run from 0 to 24 with no gaps. Once any member carries an Order,
        /// XmlSerializer requires one on every serialized member, so a new property needs its own
        /// value (25) or building the serializer throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo ModuloAppartenenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoNotificaPEInforma PEInformaStatus { get; set; }
        
        /// <summary>
        /// Being a non-nullable DateTime, this element is always written. The same holds for
        /// DataComunicazione, DataInizio, DataFinePrevista and DataFineEffettiva.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime PEInformaData { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int PEInformaIDCittadino { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int IDResponsabileAvvio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int IDResponsabileChiusura { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int IDUfficialeStatoCivileInizio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int IDUfficialeStatoCivileFine { get; set; }
        
        /// <summary>
        /// Typed as the CommonServiceModels wire form. Both operators below assign between it and
        /// DatiAvvioProcedimentoDTO, so they depend on implicit conversions between those two
        /// types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento DatiProcedimento { get; set; }
        
        /// <summary>
        /// A null string is left out of the XML, because IsNullable is not set; on reading, a
        /// missing element leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StatoMotivo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoIstruttorie Stato { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Soggetto { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int ProcedimentoNr { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime DataComunicazione { get; set; }
        
        /// <summary>
        /// Although ID is declared late, the XML sequence follows the Order values and not the
        /// position in the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int ID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string Note { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public DateTime DataInizio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public DateTime DataFinePrevista { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public DateTime DataFineEffettiva { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public int ProcedimentoID { get; set; }

        /// <summary>
        /// XmlSerializer writes a DataSet through the DataSet's own XML support, as an inline
        /// schema plus the data. The conversions below turn it into DettagliIstruttoriaRowDTO rows
        /// and back through SOAPMapper.Map.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public System.Data.DataSet Dettagli { get; set; }
        
        /// <summary>
        /// XmlElement and XmlElementAttribute name the same attribute, so the shorter spelling from
        /// here on changes nothing. On the wire, 0 here stands for no value, because the
        /// conversions map it to and from a null DTO value.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 21)]
        public int DichiaranteRecapitoIDComune { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 22)]
        public string DichiaranteRecapitoIndirizzo { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 23)]
        public int IdANPRRichiestaOnline { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 24)]
        public string DichiaranteFasciaReperibilita { get; set; }
        

        /// <summary>
        /// This maps the wire contract to the internal DTO. Non-nullable wire values that mean
        /// "absent" are turned into nulls here: the default DateTime, the 1800-01-01 date that the
        /// reverse operator writes for a missing date, and a zero municipality id.
        /// All the other ints are copied as they are, so 0 stays 0.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative.IstruttoriaAmministrativaDTO(IstruttoriaAmministrativa d)
        {
            // A null wire object yields a null DTO. The reverse operator behaves differently and
            // never returns null.
            if (d == null)
            {
                return null;
            }
            // All five dates go through the same test. Example: a DataInizio of 1800-01-01 00:00
            // becomes null, but 1800-01-01 08:30 is kept, because equality compares the full tick
            // count. DateTime equality ignores Kind, so a UTC or local 1800-01-01 midnight also
            // maps to null. As a result, a real date of exactly 1800-01-01 cannot be carried.
            // Dettagli is read with the "Dati" argument, which must stay in step with the reverse
            // operator.
            return new Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative.IstruttoriaAmministrativaDTO()
            {
                ModuloAppartenenza = d.ModuloAppartenenza,
                PEInformaStatus = d.PEInformaStatus,
                PEInformaData = d.PEInformaData == new DateTime() || d.PEInformaData == new DateTime(1800, 01, 01) ? null : d.PEInformaData,
                PEInformaIDCittadino = d.PEInformaIDCittadino,
                IDResponsabileAvvio = d.IDResponsabileAvvio,
                IDResponsabileChiusura = d.IDResponsabileChiusura,
                IDUfficialeStatoCivileInizio = d.IDUfficialeStatoCivileInizio,
                IDUfficialeStatoCivileFine = d.IDUfficialeStatoCivileFine,
                DatiProcedimento = d.DatiProcedimento,
                StatoMotivo = d.StatoMotivo,
                Stato = d.Stato,
                Soggetto = d.Soggetto,
                ProcedimentoNr = d.ProcedimentoNr,
                DataComunicazione = d.DataComunicazione == new DateTime() || d.DataComunicazione == new DateTime(1800, 01, 01) ? null : d.DataComunicazione,
                ID = d.ID,
                Note = d.Note,
                DataInizio = d.DataInizio == new DateTime() || d.DataInizio == new DateTime(1800, 01, 01) ? null : d.DataInizio,
                DataFinePrevista = d.DataFinePrevista == new DateTime() || d.DataFinePrevista == new DateTime(1800, 01, 01) ? null : d.DataFinePrevista,
                DataFineEffettiva = d.DataFineEffettiva == new DateTime() || d.DataFineEffettiva == new DateTime(1800, 01, 01) ? null : d.DataFineEffettiva,
                ProcedimentoID = d.ProcedimentoID,
                Dettagli = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map<
                    Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative.
                    DettagliIstruttoriaRowDTO>(d.Dettagli, "Dati"),
                DichiaranteRecapitoIDComune = d.DichiaranteRecapitoIDComune != 0? d.DichiaranteRecapitoIDComune: null,
                DichiaranteRecapitoIndirizzo = d.DichiaranteRecapitoIndirizzo,
                IdANPRRichiestaOnline = d.IdANPRRichiestaOnline,
                DichiaranteFasciaReperibilita = d.DichiaranteFasciaReperibilita
            };
        }

        public static implicit operator IstruttoriaAmministrativa(Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative.IstruttoriaAmministrativaDTO d)
        {
            // A null DTO gives an empty wire object. Converting that object back yields a non-null
            // DTO whose dates are null (default DateTime) and whose plain ints are 0.
            if (d is null)
            {
                return new IstruttoriaAmministrativa();
            }
            // Missing dates are written as 1800-01-01 rather than DateTime.MinValue, and the
            // forward operator recognises both. Example: a null DataFineEffettiva becomes
            // 1800-01-01 on the wire and null again in the DTO. A null DatiProcedimento or
            // Dettagli is replaced by an empty DTO or an empty list, so neither the conversion nor
            // SOAPMapper.Map receives null. The extra arguments true and false to Map are passed
            // only in this direction. A null DichiaranteRecapitoIDComune becomes 0, which the
            // forward operator turns back into null.
            return new IstruttoriaAmministrativa()
            { 
                ModuloAppartenenza = d.ModuloAppartenenza,
                PEInformaStatus= d.PEInformaStatus,
                PEInformaData = d.PEInformaData ?? new DateTime(1800, 01, 01),
                PEInformaIDCittadino = d.PEInformaIDCittadino,
                IDResponsabileAvvio = d.IDResponsabileAvvio,
                IDResponsabileChiusura = d.IDResponsabileChiusura,
                IDUfficialeStatoCivileInizio = d.IDUfficialeStatoCivileInizio,
                IDUfficialeStatoCivileFine = d.IDUfficialeStatoCivileFine,
                DatiProcedimento = d.DatiProcedimento ?? new DatiAvvioProcedimentoDTO(),
                StatoMotivo = d.StatoMotivo,
                Stato = d.Stato,
                Soggetto = d.Soggetto,
                ProcedimentoNr = d.ProcedimentoNr,
                DataComunicazione = d.DataComunicazione ?? new DateTime(1800, 01, 01),
                ID = d.ID,
                Note = d.Note,
                DataInizio = d.DataInizio ?? new DateTime(1800, 01, 01),
                DataFinePrevista = d.DataFinePrevista ?? new DateTime(1800, 01, 01),
                DataFineEffettiva = d.DataFineEffettiva ?? new DateTime(1800, 01, 01),
                ProcedimentoID = d.ProcedimentoID,
                Dettagli = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map<Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative.DettagliIstruttoriaRowDTO>(d.Dettagli ?? new System.Collections.Generic.List<Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative.DettagliIstruttoriaRowDTO>(), "Dati", true, false),
                DichiaranteRecapitoIDComune = d.DichiaranteRecapitoIDComune ?? 0,
                DichiaranteRecapitoIndirizzo = d.DichiaranteRecapitoIndirizzo,
                IdANPRRichiestaOnline = d.IdANPRRichiestaOnline,
                DichiaranteFasciaReperibilita = d.DichiaranteFasciaReperibilita
            };
        }
    }

    /// <summary>
    /// XmlInclude lets the serializer accept an Indirizzi wherever an Address is declared, and it
    /// marks the element with an xsi:type attribute. Without it, serializing an Indirizzi through
    /// an Address-typed member throws.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.soapvendor.example/webservice/progettoanagrafe")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Indirizzi))]
    public class Address
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Email { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
        
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.MAIL.AddressDTO(Address d)
        {
            // A null Address gives a null AddressDTO, and both strings are assigned as they are.
            if (d == null)
            {
                return null;
            }
            return new Common.Models.MAIL.AddressDTO()
            {
                Email = d.Email,
                Name = d.Name,
            };
        }

        public static implicit operator Address(Torlanex.ProgettoAnagrafe.Common.Models.MAIL.AddressDTO d)
        {
            // A null DTO yields an Address with Email and Name both null, not a null reference.
            // Both are then left out of the XML.
            if (d is null)
            {
                return new Address();
            }
            return new Address()
            {
                Email = d.Email,
                Name = d.Name,
            };
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.soapvendor.example/webservice/progettoanagrafe")]
    public class Attachment
    {
        /// <summary>
        /// With DataType base64Binary, the serializer writes the bytes as base64 text and decodes
        /// them back on reading. A null buffer is omitted from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] buffer { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nomefile { get; set; }
        
        /// <summary>
        /// IDDocumentale is a plain int, so an absent element reads as 0. Both conversions copy it
        /// unchanged, including 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IDDocumentale { get; set; }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.MAIL.AttachmentDTO(Attachment d)
        {
            // A null Attachment gives a null AttachmentDTO; otherwise the three members are
            // assigned one to one.
            if (d == null)
            {
                return null;
            }
            return new Common.Models.MAIL.AttachmentDTO()
            {
                buffer = d.buffer,
                nomefile = d.nomefile,
                IDDocumentale = d.IDDocumentale,
            };
        }

        public static implicit operator Attachment(Torlanex.ProgettoAnagrafe.Common.Models.MAIL.AttachmentDTO d)
        {
            // A null DTO yields an Attachment with a null buffer, a null nomefile and an
            // IDDocumentale of 0.
            if (d is null)
            {
                return new Attachment();
            }
            return new Attachment()
            {
                buffer = d.buffer,
                nomefile = d.nomefile,
                IDDocumentale = d.IDDocumentale,
            };
        }
    }

    /// <summary>
    /// This is the shape a DataSet takes inside a SOAP response: inline XML Schema elements
    /// followed by a diffgram element. AnonymousType means the type has no named schema type of its
    /// own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.soapvendor.example/webservice/progettoanagrafe")]
    public class GetDataSetTipoAccountResponseGetDataSetTipoAccountResult
    {
        
        /// <summary>
        /// Collects every element in the XML Schema namespace. The content is not parsed here; it
        /// is handed to the DTO as raw XmlElement objects.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://www.w3.org/2001/XMLSchema", Order=0)]
        public System.Xml.XmlElement[] Any { get; set; }
        
        /// <summary>
        /// Receives the single diffgram element that carries the rows. Like Any, it passes through
        /// without interpretation.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="urn:schemas-microsoft-com:xml-diffgram-v1", Order=1)]
        public System.Xml.XmlElement Any1 { get; set; }
        
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.MAIL.GetDataSetTipoAccountResponseGetDataSetTipoAccountResultDTO(GetDataSetTipoAccountResponseGetDataSetTipoAccountResult d)
        {
            // A null wire result gives a null DTO; otherwise both members are assigned as they
            // are.
            if (d == null) { return null; }
            return new Common.Models.MAIL.GetDataSetTipoAccountResponseGetDataSetTipoAccountResultDTO()
            {
                Any = d.Any,
                Any1 = d.Any1,
            };
        }

        public static implicit operator GetDataSetTipoAccountResponseGetDataSetTipoAccountResult(Torlanex.ProgettoAnagrafe.Common.Models.MAIL.GetDataSetTipoAccountResponseGetDataSetTipoAccountResultDTO d) {
            // A null DTO yields a result with both Any and Any1 null, which the serializer then
            // leaves out.
            if (d is null) { return new GetDataSetTipoAccountResponseGetDataSetTipoAccountResult(); }
            return new GetDataSetTipoAccountResponseGetDataSetTipoAccountResult() {
                Any = d.Any,
                Any1 = d.Any1,
            };
        }
    }

    /// <summary>
    /// Derives from Address, so an Indirizzi also has Email and Name. This is the type that the
    /// XmlInclude on Address makes acceptable in Address-typed positions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.soapvendor.example/webservice/progettoanagrafe")]
    public class Indirizzi : Address
    {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoElementoRubrica Tipo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int ID { get; set; }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.MAIL.IndirizziDTO(Indirizzi d)
        {
            // A null Indirizzi gives a null IndirizziDTO, matching the other wire-to-DTO
            // operators.
            if (d == null)
            {
                return null;
            }
            return new Common.Models.MAIL.IndirizziDTO()
            {
                Tipo = d.Tipo,
                ID = d.ID,
            };
        }

        public static implicit operator Indirizzi(Torlanex.ProgettoAnagrafe.Common.Models.MAIL.IndirizziDTO d)
        {
            // A null DTO yields an Indirizzi whose Tipo is the enum's zero value and whose ID is
            // 0.
            if (d is null)
            {
                return new Indirizzi();
            }
            return new Indirizzi()
            {
                Tipo = d.Tipo,
                ID = d.ID,
            };
        }

    }

    /// <summary>
    /// Implements IData, as IstruttoriaAmministrativa does. It carries SMTP and POP3 settings with
    /// numeric ports, unlike the insert and update argument types below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.soapvendor.example/webservice/progettoanagrafe")]
    public class MAILAccount : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Codice { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Bool elements are always written as true or false. An absent element reads as false, so
        /// absent and false cannot be told apart after deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool PEC { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool SMTPUsa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string SMTPServer { get; set; }

        /// <summary>
        /// Port is an int here but a string in MAILAccountInsertArgs and MAILAccountUpdateArgs. An
        /// absent element deserializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int SMTPPorta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool SMTPSSL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string SMTPUtente { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string SMTPPassword { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public bool POP3Usa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string POP3Server { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public int POP3Porta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public bool POP3SSL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string POP3Utente { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string POP3Password { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string IndirizzoEMAIL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string NomeVisualizzato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string Cartella { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public bool SMTPHELO { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public bool SMTPTLS { get; set; }

        /// <summary>
        /// Like the other enums here, TipoAccount is written by member name, so renaming a member
        /// changes the wire value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAccount Tipo { get; set; }


        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.MAIL.MAILAccountDTO(MAILAccount d)
        {
            // A null account gives a null MAILAccountDTO.
            if (d == null)
            {
                return null;
            }
            // Field-for-field copy of all 21 members. The only difference from the reverse
            // operator is the null handling above.
            return new Common.Models.MAIL.MAILAccountDTO()
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                PEC = d.PEC,
                SMTPUsa = d.SMTPUsa,
                SMTPServer = d.SMTPServer,
                SMTPPorta = d.SMTPPorta,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassword = d.SMTPPassword,
                POP3Usa = d.POP3Usa,
                POP3Server = d.POP3Server,
                POP3Porta = d.POP3Porta,
                POP3SSL = d.POP3SSL,
                POP3Utente = d.POP3Utente,
                POP3Password = d.POP3Password,
                IndirizzoEMAIL = d.IndirizzoEMAIL,
                NomeVisualizzato = d.NomeVisualizzato,
                Cartella = d.Cartella,
                SMTPHELO = d.SMTPHELO,
                SMTPTLS = d.SMTPTLS,
                Tipo = d.Tipo,
            };
        }

        public static implicit operator MAILAccount(Torlanex.ProgettoAnagrafe.Common.Models.MAIL.MAILAccountDTO d)
        {
            // A null DTO yields a MAILAccount with null strings, false flags, zero ports and the
            // zero value of TipoAccount.
            if (d is null)
            {
                return new MAILAccount();
            }
            return new MAILAccount()
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                PEC = d.PEC,
                SMTPUsa = d.SMTPUsa,
                SMTPServer = d.SMTPServer,
                SMTPPorta = d.SMTPPorta,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassword = d.SMTPPassword,
                POP3Usa = d.POP3Usa,
                POP3Server = d.POP3Server,
                POP3Porta = d.POP3Porta,
                POP3SSL = d.POP3SSL,
                POP3Utente = d.POP3Utente,
                POP3Password = d.POP3Password,
                IndirizzoEMAIL = d.IndirizzoEMAIL,
                NomeVisualizzato = d.NomeVisualizzato,
                Cartella = d.Cartella,
                SMTPHELO = d.SMTPHELO,
                SMTPTLS = d.SMTPTLS,
                Tipo = d.Tipo,
            };
        }
    }

    /// <summary>
    /// Same members and Order values as MAILAccount, except that SMTPPorta and POP3Porta are
    /// strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.soapvendor.example/webservice/progettoanagrafe")]
    public class MAILAccountInsertArgs
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Codice { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Descrizione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool PEC { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool SMTPUsa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string SMTPServer { get; set; }

        /// <summary>
        /// Port carried as text. Neither conversion parses or checks it, so an empty or non-numeric
        /// value is not rejected here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string SMTPPorta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool SMTPSSL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string SMTPUtente { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string SMTPPassword { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public bool POP3Usa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string POP3Server { get; set; }

        /// <summary>
        /// Same as SMTPPorta: a string copied as it is in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string POP3Porta { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public bool POP3SSL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string POP3Utente { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string POP3Password { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string IndirizzoEMAIL { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string NomeVisualizzato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string Cartella { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public bool SMTPHELO { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public bool SMTPTLS { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAccount Tipo { get; set; }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.MAIL.MAILAccountInsertArgsDTO(MAILAccountInsertArgs d)
        {
            // A null argument object gives a null MAILAccountInsertArgsDTO.
            if (d == null)
            {
                return null;
            }
            // Copies all 21 members one to one. Both ports stay strings.
            return new Common.Models.MAIL.MAILAccountInsertArgsDTO()
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                PEC = d.PEC,
                SMTPUsa = d.SMTPUsa,
                SMTPServer = d.SMTPServer,
                SMTPPorta = d.SMTPPorta,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassword = d.SMTPPassword,
                POP3Usa = d.POP3Usa,
                POP3Server = d.POP3Server,
                POP3Porta = d.POP3Porta,
                POP3SSL = d.POP3SSL,
                POP3Utente = d.POP3Utente,
                POP3Password = d.POP3Password,
                IndirizzoEMAIL = d.IndirizzoEMAIL,
                NomeVisualizzato = d.NomeVisualizzato,
                Cartella = d.Cartella,
                SMTPHELO = d.SMTPHELO,
                SMTPTLS = d.SMTPTLS,
                Tipo = d.Tipo,
            };
        }

        public static implicit operator MAILAccountInsertArgs(Torlanex.ProgettoAnagrafe.Common.Models.MAIL.MAILAccountInsertArgsDTO d)
        {
            if (d is null)
            {
                // A null DTO yields empty insert arguments: null strings, including both ports,
                // and false flags.
                return new MAILAccountInsertArgs();
            }
            return new MAILAccountInsertArgs()
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                PEC = d.PEC,
                SMTPUsa = d.SMTPUsa,
                SMTPServer = d.SMTPServer,
                SMTPPorta = d.SMTPPorta,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassword = d.SMTPPassword,
                POP3Usa = d.POP3Usa,
                POP3Server = d.POP3Server,
                POP3Porta = d.POP3Porta,
                POP3SSL = d.POP3SSL,
                POP3Utente = d.POP3Utente,
                POP3Password = d.POP3Password,
                IndirizzoEMAIL = d.IndirizzoEMAIL,
                NomeVisualizzato = d.NomeVisualizzato,
                Cartella = d.Cartella,
                SMTPHELO = d.SMTPHELO,
                SMTPTLS = d.SMTPTLS,
                Tipo = d.Tipo,
            };
        }
    }

    /// <summary>
    /// Has no Codice member, so every Order value is one lower than for the same property in
    /// MAILAccountInsertArgs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.soapvendor.example/webservice/progettoanagrafe")]
    public class MAILAccountUpdateArgs
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Descrizione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool PEC { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool SMTPUsa { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SMTPServer { get; set; }
        
        /// <summary>
        /// String port, as in the insert arguments. Neither conversion checks or parses it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SMTPPorta { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool SMTPSSL { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SMTPUtente { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SMTPPassword { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool POP3Usa { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string POP3Server { get; set; }
        
        /// <summary>
        /// The POP3 port is also a string here, copied without parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string POP3Porta { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool POP3SSL { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string POP3Utente { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string POP3Password { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string IndirizzoEMAIL { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string NomeVisualizzato { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Cartella { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool SMTPHELO { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool SMTPTLS { get; set; }
        
        /// <summary>
        /// Last element in the sequence (Order 19). A new member would take Order 20.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAccount Tipo { get; set; }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.MAIL.MAILAccountUpdateArgsDTO(MAILAccountUpdateArgs d)
        {
            // A null argument object gives a null MAILAccountUpdateArgsDTO.
            if (d == null)
            {
                return null;
            }
            // Copies all 20 members one to one. There is no Codice to carry.
            return new Common.Models.MAIL.MAILAccountUpdateArgsDTO()
            {
                Descrizione = d.Descrizione,
                PEC = d.PEC,
                SMTPUsa = d.SMTPUsa,
                SMTPServer = d.SMTPServer,
                SMTPPorta = d.SMTPPorta,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassword = d.SMTPPassword,
                POP3Usa = d.POP3Usa,
                POP3Server = d.POP3Server,
                POP3Porta = d.POP3Porta,
                POP3SSL = d.POP3SSL,
                POP3Utente = d.POP3Utente,
                POP3Password = d.POP3Password,
                IndirizzoEMAIL = d.IndirizzoEMAIL,
                NomeVisualizzato = d.NomeVisualizzato,
                Cartella = d.Cartella,
                SMTPHELO = d.SMTPHELO,
                SMTPTLS = d.SMTPTLS,
                Tipo = d.Tipo,
            };
        }

        public static implicit operator MAILAccountUpdateArgs(Torlanex.ProgettoAnagrafe.Common.Models.MAIL.MAILAccountUpdateArgsDTO d)
        {
            if (d is null)
            {
                // A null DTO yields empty update arguments: null strings, false flags and the zero
                // value of TipoAccount.
                return new MAILAccountUpdateArgs();
            }
            return new MAILAccountUpdateArgs()
            {
                Descrizione = d.Descrizione,
                PEC = d.PEC,
                SMTPUsa = d.SMTPUsa,
                SMTPServer = d.SMTPServer,
                SMTPPorta = d.SMTPPorta,
                SMTPSSL = d.SMTPSSL,
                SMTPUtente = d.SMTPUtente,
                SMTPPassword = d.SMTPPassword,
                POP3Usa = d.POP3Usa,
                POP3Server = d.POP3Server,
                POP3Porta = d.POP3Porta,
                POP3SSL = d.POP3SSL,
                POP3Utente = d.POP3Utente,
                POP3Password = d.POP3Password,
                IndirizzoEMAIL = d.IndirizzoEMAIL,
                NomeVisualizzato = d.NomeVisualizzato,
                Cartella = d.Cartella,
                SMTPHELO = d.SMTPHELO,
                SMTPTLS = d.SMTPTLS,
                Tipo = d.Tipo,
            };
        }
    }
}
