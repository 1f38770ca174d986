/*
 * Defines the XML shapes this SOAP service reads and writes. The first five are record types that
 * implement IData. The last four are raw-XML, credential and byte-buffer types that do not. Each
 * type has a pair of implicit operators that convert to and from its DTO counterpart. The Order
 * values fix the sequence of child elements that XmlSerializer writes and expects. Conversion
 * toward a DTO returns null for a null input, while conversion from a null DTO returns a
 * default-filled instance and never null. Leva, DatiConvivenze and RegistroCertificati also swap
 * wire placeholders such as empty strings, zero IDs and year-1900 dates for null on the DTO side,
 * and back.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices {
    
    
    /// <summary>
    /// Wire form that can't send null for its dates or IDComune, because they are value types. It
    /// marks absence with placeholders instead: "" for text, 1 January 1900 for dates and 0 for
    /// IDComune. The two operators below translate those placeholders to and from null in LevaDTO.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Leva : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        /// <summary>
        /// Once any serialized member carries an Order, XmlSerializer requires Order on every
        /// serialized member, so a new property needs the next free value here (14).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Classe {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NrOrdine {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IDCittadino {
            get;
            set;
        }

        /// <summary>
        /// Enum values are written by XmlSerializer as member names and are copied unchanged by
        /// both operators.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoEsitoLevaMilitare Esito {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool Aggiunta {
            get;
            set;
        }

        /// <summary>
        /// Text members Matricola, Forza, Arma, Corpo and Grado share one rule: "" on the wire
        /// means no value and becomes null in the DTO.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Matricola {
            get;
            set;
        }

        /// <summary>
        /// Chiamata, Arruolamento and Congedo can't be null on the wire; a date whose year is 1900
        /// is read as no date when converting to LevaDTO.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime Chiamata {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime Arruolamento {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime Congedo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Forza {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Arma {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Corpo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Grado {
            get;
            set;
        }
        
        /// <summary>
        /// 0 stands for no value here; the DTO side carries IDComune as a nullable int.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int IDComune {
            get;
            set;
        }

        /// <summary>
        /// Builds the DTO by testing each placeholder. "" gives null, a date in year 1900 gives
        /// null, and IDComune 0 gives null; everything else is copied. Only "" is tested, so a null
        /// string is passed on as null and a string of spaces is kept. Classe, NrOrdine,
        /// IDCittadino, Esito and Aggiunta pass through without any test.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare.LevaDTO(Leva d) {
            if (d == null)
                return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare.LevaDTO {
                Classe = d.Classe,
                NrOrdine = d.NrOrdine,
                IDCittadino = d.IDCittadino,
                Esito = d.Esito,
                Aggiunta = d.Aggiunta,
                Matricola = (d.Matricola == "") ? null : d.Matricola,
                Chiamata = (d.Chiamata.Year != 1900) ? (System.DateTime?)d.Chiamata : null,
                Arruolamento = (d.Arruolamento.Year != 1900) ? (System.DateTime?)d.Arruolamento : null,
                Congedo = (d.Congedo.Year != 1900) ? (System.DateTime?)d.Congedo : null,
                Forza = (d.Forza == "") ? null : d.Forza,
                Arma = (d.Arma == "") ? null : d.Arma,
                Corpo = (d.Corpo == "") ? null : d.Corpo,
                Grado = (d.Grado == "") ? null : d.Grado,
                IDComune = (d.IDComune != 0) ? (int?)d.IDComune : null
            };
        }

        /// <summary>
        /// Reverse of the operator above: each null becomes its placeholder. A LevaDTO with
        /// Chiamata null and IDComune null serializes as 1900-01-01 and 0, and converting that Leva
        /// back gives null for both again.
        /// </summary>
        public static implicit operator Leva(Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare.LevaDTO d) {
            // A null DTO gives a plain new Leva, not a placeholder-filled one. Its strings are
            // null and its dates are DateTime.MinValue (year 1). Converting that instance back
            // therefore yields 0001-01-01 dates, not null, because only year 1900 is treated as
            // empty.
            if (d == null)
                return new Leva();
            return new Leva {
                Classe = d.Classe,
                NrOrdine = d.NrOrdine,
                IDCittadino = d.IDCittadino,
                Esito = d.Esito,
                Aggiunta = d.Aggiunta,
                Matricola = d.Matricola ?? "",
                Chiamata = d.Chiamata ?? new System.DateTime(1900, 1, 1),
                Arruolamento = d.Arruolamento ?? new System.DateTime(1900, 1, 1),
                Congedo = d.Congedo ?? new System.DateTime(1900, 1, 1),
                Forza = d.Forza ?? "",
                Arma = d.Arma ?? "",
                Corpo = d.Corpo ?? "",
                Grado = d.Grado ?? "",
                IDComune = d.IDComune ?? 0
            };
        }
    }

    /// <summary>
    /// Wire form whose members are copied verbatim in both directions. Unlike Leva, no placeholder
    /// translation happens, so empty strings and default dates reach ComposizioneDTO unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Composizione : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int IDCittadino {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int IDNucleo {
            get;
            set;
        }
        
        /// <summary>
        /// Plain DateTime with no year-1900 handling. A default instance writes DateTime.MinValue,
        /// and that value reaches the DTO as is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreazioneData {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CreazionePerfezionamentoData {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreazioneMotivo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RelazioneParentela {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ScadenzaData {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime ScadenzaPerfezionamentoData {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ScadenzaMotivo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool ConfermaPreliminare {
            get;
            set;
        }

        /// <summary>
        /// A null Composizione converts to null; otherwise all ten members are copied one to one.
        /// </summary>
        public static implicit operator ComposizioneDTO(Composizione d) {
            if (d == null)
                return null;
            return new ComposizioneDTO {
                IDCittadino = d.IDCittadino,
                IDNucleo = d.IDNucleo,
                CreazioneData = d.CreazioneData,
                CreazionePerfezionamentoData = d.CreazionePerfezionamentoData,
                CreazioneMotivo = d.CreazioneMotivo,
                RelazioneParentela = d.RelazioneParentela,
                ScadenzaData = d.ScadenzaData,
                ScadenzaPerfezionamentoData = d.ScadenzaPerfezionamentoData,
                ScadenzaMotivo = d.ScadenzaMotivo,
                ConfermaPreliminare = d.ConfermaPreliminare
            };
        }

        /// <summary>
        /// A null DTO gives a Composizione with 0 IDs, DateTime.MinValue dates, null strings and
        /// false. XmlSerializer leaves the null strings out, but the value-type members still
        /// appear on the wire.
        /// </summary>
        public static implicit operator Composizione(ComposizioneDTO d) {
            if (d == null)
                return new Composizione();
            return new Composizione {
                IDCittadino = d.IDCittadino,
                IDNucleo = d.IDNucleo,
                CreazioneData = d.CreazioneData,
                CreazionePerfezionamentoData = d.CreazionePerfezionamentoData,
                CreazioneMotivo = d.CreazioneMotivo,
                RelazioneParentela = d.RelazioneParentela,
                ScadenzaData = d.ScadenzaData,
                ScadenzaPerfezionamentoData = d.ScadenzaPerfezionamentoData,
                ScadenzaMotivo = d.ScadenzaMotivo,
                ConfermaPreliminare = d.ConfermaPreliminare
            };
        }
    }

    /// <summary>
    /// Here an IDNucleo of 0 marks absence: the conversion to DatiConvivenzeDTO treats such an
    /// object exactly like null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class DatiConvivenze : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        /// <summary>
        /// 0 is read as absence; any other value, including negatives, produces a DTO.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int IDNucleo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Denominazione {
            get;
            set;
        }

        public static implicit operator Torlanex.ProgettoAnagrafe.SOAPServices.DatiConvivenzeDTO(DatiConvivenze d) {
            // Both a null object and IDNucleo 0 give null, so Denominazione is dropped when the ID
            // is 0. For example, {IDNucleo 0, Denominazione "X"} converts to null, while {IDNucleo
            // 5, Denominazione "X"} converts to a DTO with both values.
            if (d == null || d.IDNucleo == 0)
                return null;
            return new Torlanex.ProgettoAnagrafe.SOAPServices.DatiConvivenzeDTO {
                IDNucleo = d.IDNucleo,
                Denominazione = d.Denominazione
            };
        }

        /// <summary>
        /// A null DTO gives an object with IDNucleo 0 and null Denominazione. Converting that back
        /// returns null, so null survives the round trip. Denominazione is copied without
        /// empty-string handling.
        /// </summary>
        public static implicit operator DatiConvivenze(Torlanex.ProgettoAnagrafe.SOAPServices.DatiConvivenzeDTO d) {
            if (d == null)
                return new DatiConvivenze();
            return new DatiConvivenze {
                IDNucleo = d.IDNucleo,
                Denominazione = d.Denominazione
            };
        }
    }


    /// <summary>
    /// Wire form whose fifteen members, including the nested DatiAIRE and IntestatarioScheda
    /// objects, are copied one to one in both directions with no placeholder translation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Nucleo : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        /// <summary>
        /// Nested complex element; when null, XmlSerializer omits it rather than writing an empty
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatiNucleoAIRE DatiAIRE {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CodiceFamiglia {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IdANPR {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CittadinoAnagrafe IntestatarioScheda {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Codice {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime CreazioneData {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime CreazionePerfezionamento {
            get;
            set;
        }
        
        /// <summary>
        /// CreazioneMotivo is a short while EliminazioneMotivo is a string; both are copied
        /// unchanged, so the matching DTO members must accept those types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public short CreazioneMotivo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime EliminazioneData {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime EliminazionePerfezionamento {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string EliminazioneMotivo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int EliminazioneProgressivo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool Chiuso {
            get;
            set;
        }
        
        /// <summary>
        /// Enum written by member name; copied unchanged both ways.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoNucleo Tipo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool PraticaInCorso {
            get;
            set;
        }

        /// <summary>
        /// The DatiAIRE and IntestatarioScheda assignments compile only if the NucleoDTO members
        /// have the same types or a conversion to them exists. Changing either nested type
        /// therefore means revisiting both operators in this class.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO(Nucleo d) {
            if (d == null)
                return null;
            return new Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO {
                DatiAIRE = d.DatiAIRE,
                CodiceFamiglia = d.CodiceFamiglia,
                IdANPR = d.IdANPR,
                IntestatarioScheda = d.IntestatarioScheda,
                Codice = d.Codice,
                CreazioneData = d.CreazioneData,
                CreazionePerfezionamento = d.CreazionePerfezionamento,
                CreazioneMotivo = d.CreazioneMotivo,
                EliminazioneData = d.EliminazioneData,
                EliminazionePerfezionamento = d.EliminazionePerfezionamento,
                EliminazioneMotivo = d.EliminazioneMotivo,
                EliminazioneProgressivo = d.EliminazioneProgressivo,
                Chiuso = d.Chiuso,
                Tipo = d.Tipo,
                PraticaInCorso = d.PraticaInCorso
            };
        }

        public static implicit operator Nucleo(Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO d) {
            // A null DTO gives a Nucleo with null nested objects, 0 codes, DateTime.MinValue
            // dates, and false for Chiuso and PraticaInCorso.
            if (d == null)
                return new Nucleo();
            return new Nucleo {
                DatiAIRE = d.DatiAIRE,
                CodiceFamiglia = d.CodiceFamiglia,
                IdANPR = d.IdANPR,
                IntestatarioScheda = d.IntestatarioScheda,
                Codice = d.Codice,
                CreazioneData = d.CreazioneData,
                CreazionePerfezionamento = d.CreazionePerfezionamento,
                CreazioneMotivo = d.CreazioneMotivo,
                EliminazioneData = d.EliminazioneData,
                EliminazionePerfezionamento = d.EliminazionePerfezionamento,
                EliminazioneMotivo = d.EliminazioneMotivo,
                EliminazioneProgressivo = d.EliminazioneProgressivo,
                Chiuso = d.Chiuso,
                Tipo = d.Tipo,
                PraticaInCorso = d.PraticaInCorso
            };
        }
    }

    /// <summary>
    /// Wire form where some members use placeholders and others are copied raw. Ten optional
    /// strings map between "" and null, and IDAttoStatoCivile, IDCittadino and IDCertificato map
    /// between 0 and null. Dates, flags, doubles, enums and the remaining strings pass through
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class RegistroCertificati : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        /// <summary>
        /// "" on the wire becomes null in the DTO; a null in the DTO comes back as "".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NrCartaIdentita {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CertificatoANPR {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int CertificatoANPRId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CertificatoANPRDefinizione {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Utente {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Annullato {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Progressivo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime DataOra {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RichiedenteModalitaRiconoscimento {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool PagoPA {
            get;
            set;
        }
        
        /// <summary>
        /// Enum copied unchanged; Diritto below follows the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo {
            get;
            set;
        }
        
        /// <summary>
        /// 0 becomes a null int? in the DTO, and a null comes back as 0. IDCittadino and
        /// IDCertificato follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int IDAttoStatoCivile {
            get;
            set;
        }
        
        /// <summary>
        /// Free text sent as an ordinary string element, escaped by XmlSerializer on write; "" maps
        /// to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string DichiarazioneSostitutivaTestoRTF {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime DataRiferimento {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Registro {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Richiedente {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int IDCittadino {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string IntestatarioCognome {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string IntestatarioNome {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string IDPraticaCertificazione {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int IDCertificato {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDirittoRegistri Diritto {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool BolloVirtuale {
            get;
            set;
        }
        
        /// <summary>
        /// The doubles here and in the three Diritto groups are copied as is, with no rounding or
        /// zero-to-null mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public double BolloVirtualeValore {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string IDMotivoEmissione {
            get;
            set;
        }
        
        /// <summary>
        /// NrCopie is a short copied unchanged, so a default instance sends 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public short NrCopie {
            get;
            set;
        }
        
        /// <summary>
        /// Three repeated groups follow (Order 26 to 34). In each group only the Codice string gets
        /// ""-to-null translation; Valore and ValoreBollo are copied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string Diritto1_Codice {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public double Diritto1_Valore {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public double Diritto1_ValoreBollo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Diritto2_Codice {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public double Diritto2_Valore {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public double Diritto2_ValoreBollo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Diritto3_Codice {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public double Diritto3_Valore {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public double Diritto3_ValoreBollo {
            get;
            set;
        }

        /// <summary>
        /// Maps "" to null and 0 to null. For example, IDCittadino 0 and IntestatarioNome "" give a
        /// DTO with both null, while IDCittadino 42 stays 42. CertificatoANPRDefinizione, Utente,
        /// Registro and Richiedente are not tested, so "" in them stays "" in the DTO. string.Empty
        /// and "" compare equal under string ==, so the two spellings used here behave alike.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati.RegistroCertificatiDTO(RegistroCertificati d) {
            if (d == null)
                return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati.RegistroCertificatiDTO {
                NrCartaIdentita = (d.NrCartaIdentita == string.Empty) ? null : d.NrCartaIdentita,
                CertificatoANPR = d.CertificatoANPR,
                CertificatoANPRId = d.CertificatoANPRId,
                CertificatoANPRDefinizione = d.CertificatoANPRDefinizione,
                Utente = d.Utente,
                Annullato = d.Annullato,
                Progressivo = d.Progressivo,
                DataOra = d.DataOra,
                RichiedenteModalitaRiconoscimento = (d.RichiedenteModalitaRiconoscimento == string.Empty) ? null : d.RichiedenteModalitaRiconoscimento,
                PagoPA = d.PagoPA,
                Modulo = d.Modulo,
                IDAttoStatoCivile = (d.IDAttoStatoCivile == 0) ? null : (int?)d.IDAttoStatoCivile,
                DichiarazioneSostitutivaTestoRTF = (d.DichiarazioneSostitutivaTestoRTF == string.Empty) ? null : d.DichiarazioneSostitutivaTestoRTF,
                DataRiferimento = d.DataRiferimento,
                Registro = d.Registro,
                Richiedente = d.Richiedente,
                IDCittadino = (d.IDCittadino == 0) ? null : (int?)d.IDCittadino,
                IntestatarioCognome = (d.IntestatarioCognome == string.Empty) ? null : d.IntestatarioCognome,
                IntestatarioNome = (d.IntestatarioNome == string.Empty) ? null : d.IntestatarioNome,
                IDPraticaCertificazione = (d.IDPraticaCertificazione == string.Empty) ? null : d.IDPraticaCertificazione,
                IDCertificato = (d.IDCertificato == 0) ? null : (int?)d.IDCertificato,
                Diritto = d.Diritto,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                IDMotivoEmissione = (d.IDMotivoEmissione == string.Empty) ? null : d.IDMotivoEmissione,
                NrCopie = d.NrCopie,
                Diritto1_Codice = (d.Diritto1_Codice == "") ? null : d.Diritto1_Codice,
                Diritto1_Valore = d.Diritto1_Valore,
                Diritto1_ValoreBollo = d.Diritto1_ValoreBollo,
                Diritto2_Codice = (d.Diritto2_Codice == "") ? null : d.Diritto2_Codice,
                Diritto2_Valore = d.Diritto2_Valore,
                Diritto2_ValoreBollo = d.Diritto2_ValoreBollo,
                Diritto3_Codice = (d.Diritto3_Codice == "") ? null : d.Diritto3_Codice,
                Diritto3_Valore = d.Diritto3_Valore,
                Diritto3_ValoreBollo = d.Diritto3_ValoreBollo
            };
        }

        /// <summary>
        /// Fills nulls with "" or 0. Utente is defaulted to "" here even though the forward
        /// direction keeps "" as "", so a null Utente in the DTO comes back as "" after one round
        /// trip. CertificatoANPRDefinizione, Registro and Richiedente stay null in both directions.
        /// </summary>
        public static implicit operator RegistroCertificati(Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati.RegistroCertificatiDTO d) {
            // A null DTO gives a RegistroCertificati whose strings are null rather than "". Its
            // IDs are 0 and DataOra and DataRiferimento are DateTime.MinValue, so this path skips
            // the empty-string filling applied below.
            if (d == null)
                return new RegistroCertificati();
            return new RegistroCertificati {
                NrCartaIdentita = d.NrCartaIdentita ?? "",
                CertificatoANPR = d.CertificatoANPR,
                CertificatoANPRId = d.CertificatoANPRId,
                CertificatoANPRDefinizione = d.CertificatoANPRDefinizione,
                Utente = d.Utente ?? "",
                Annullato = d.Annullato,
                Progressivo = d.Progressivo,
                DataOra = d.DataOra,
                RichiedenteModalitaRiconoscimento = d.RichiedenteModalitaRiconoscimento ?? "",
                PagoPA = d.PagoPA,
                Modulo = d.Modulo,
                IDAttoStatoCivile = d.IDAttoStatoCivile ?? 0,
                DichiarazioneSostitutivaTestoRTF = d.DichiarazioneSostitutivaTestoRTF ?? "",
                DataRiferimento = d.DataRiferimento,
                Registro = d.Registro,
                Richiedente = d.Richiedente,
                IDCittadino = d.IDCittadino ?? 0,
                IntestatarioCognome = d.IntestatarioCognome ?? "",
                IntestatarioNome = d.IntestatarioNome ?? "",
                IDPraticaCertificazione = d.IDPraticaCertificazione ?? "",
                IDCertificato = d.IDCertificato ?? 0,
                Diritto = d.Diritto,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                IDMotivoEmissione = d.IDMotivoEmissione ?? "",
                NrCopie = d.NrCopie,
                Diritto1_Codice = d.Diritto1_Codice ?? "",
                Diritto1_Valore = d.Diritto1_Valore,
                Diritto1_ValoreBollo = d.Diritto1_ValoreBollo,
                Diritto2_Codice = d.Diritto2_Codice ?? "",
                Diritto2_Valore = d.Diritto2_Valore,
                Diritto2_ValoreBollo = d.Diritto2_ValoreBollo,
                Diritto3_Codice = d.Diritto3_Codice ?? "",
                Diritto3_Valore = d.Diritto3_Valore,
                Diritto3_ValoreBollo = d.Diritto3_ValoreBollo
            };
        }
    }
    
    /// <summary>
    /// Holds raw XML instead of typed members. Any collects elements from the XML Schema namespace
    /// and Any1 one element from the diffgram namespace: the inline-schema-plus-diffgram layout
    /// that .NET writes for a serialized DataSet. AnonymousType=true keeps the serializer from
    /// exposing it as a named schema type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class DatiAppartenenzaAlNucleoDRNuovo {
        
        /// <summary>
        /// Namespace-filtered XmlAnyElement: only elements from that namespace land here, and Order
        /// 0 puts them before Any1. An array is used so that several such elements can be captured,
        /// whereas Any1 holds a single one.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://www.w3.org/2001/XMLSchema", Order=0)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="urn:schemas-microsoft-com:xml-diffgram-v1", Order=1)]
        public System.Xml.XmlElement Any1 {
            get;
            set;
        }

        /// <summary>
        /// Assigns the array and element references, so the DTO and this object share the same
        /// XmlElement nodes; editing a node through one is visible through the other.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche.DatiAppartenenzaAlNucleoDRNuovoDTO(DatiAppartenenzaAlNucleoDRNuovo d) {
            if (d == null)
                return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche.DatiAppartenenzaAlNucleoDRNuovoDTO {
                Any = d.Any,
                Any1 = d.Any1
            };
        }

        /// <summary>
        /// A null DTO gives an instance with both members null, so it carries no XML content.
        /// </summary>
        public static implicit operator DatiAppartenenzaAlNucleoDRNuovo(Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche.DatiAppartenenzaAlNucleoDRNuovoDTO d) {
            if (d == null)
                return new DatiAppartenenzaAlNucleoDRNuovo();
            return new DatiAppartenenzaAlNucleoDRNuovo {
                Any = d.Any,
                Any1 = d.Any1
            };
        }
    }

    /// <summary>
    /// Same shape and conversion rules as DatiAppartenenzaAlNucleoDRNuovo, mapped to its own DTO.
    /// The two stay distinct types, so a value of one can't be assigned where the other is
    /// expected.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class DatiAppartenenzaAlNucleoDRVecchio {
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://www.w3.org/2001/XMLSchema", Order=0)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="urn:schemas-microsoft-com:xml-diffgram-v1", Order=1)]
        public System.Xml.XmlElement Any1 {
            get;
            set;
        }

        /// <summary>
        /// Shares the XmlElement nodes with the DTO instead of cloning them, as in the Nuovo
        /// conversion.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche.DatiAppartenenzaAlNucleoDRVecchioDTO(DatiAppartenenzaAlNucleoDRVecchio d) {
            if (d == null)
                return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche.DatiAppartenenzaAlNucleoDRVecchioDTO {
                Any = d.Any,
                Any1 = d.Any1
            };
        }

        public static implicit operator DatiAppartenenzaAlNucleoDRVecchio(Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche.DatiAppartenenzaAlNucleoDRVecchioDTO d) {
            if (d == null)
                return new DatiAppartenenzaAlNucleoDRVecchio();
            return new DatiAppartenenzaAlNucleoDRVecchio {
                Any = d.Any,
                Any1 = d.Any1
            };
        }
    }
    
    /// <summary>
    /// Carries UserName and Password as plain child elements. Both operators copy the two strings
    /// unchanged, with no empty-to-null translation, and the type does not implement IData.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class AuthInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get;
            set;
        }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.AuthInfoDTO(AuthInfo d) {
            if (d == null)
                return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.AuthInfoDTO {
                UserName = d.UserName,
                Password = d.Password
            };
        }

        /// <summary>
        /// A null DTO gives an AuthInfo with both strings null; XmlSerializer leaves null strings
        /// out, so no UserName or Password elements are written for it.
        /// </summary>
        public static implicit operator AuthInfo(Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.AuthInfoDTO d) {
            if (d == null)
                return new AuthInfo();
            return new AuthInfo {
                UserName = d.UserName,
                Password = d.Password
            };
        }
    }
    
    /// <summary>
    /// Wraps a byte buffer and a length value. The conversions copy the array reference, not its
    /// bytes, so the DTO and this object share one buffer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ClientExtendedInfo {
        
        /// <summary>
        /// XmlSerializer writes Buffer as base64 text and decodes it on read; a null Buffer is
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] Buffer {
            get;
            set;
        }
        
        /// <summary>
        /// MaxLenght is copied unchanged in both directions and is not compared with Buffer.Length
        /// by these conversions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long MaxLenght {
            get;
            set;
        }

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.ClientExtendedInfoDTO(ClientExtendedInfo d) {
            if (d == null)
                return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.ClientExtendedInfoDTO {
                Buffer = d.Buffer,
                MaxLenght = d.MaxLenght
            };
        }

        /// <summary>
        /// A null DTO gives an instance with a null Buffer and MaxLenght 0.
        /// </summary>
        public static implicit operator ClientExtendedInfo(Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO.ClientExtendedInfoDTO d) {
            if (d == null)
                return new ClientExtendedInfo();
            return new ClientExtendedInfo {
                Buffer = d.Buffer,
                MaxLenght = d.MaxLenght
            };
        }
    }
}
