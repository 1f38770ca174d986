/*
 * Represents a person as an XML-serializable SOAP type and converts it both ways to
 * ModelSoggettoDTO. Other models in this document embed it: ModelSeparazione for AvvocatoConiuge1
 * and AvvocatoConiuge2, and ModelTrascrizioneMatrimonio for Officiante. XmlSerializer maps each
 * property to an element in Order sequence. The two implicit operators copy the properties one to
 * one and hand the identity document and the two contact objects to their own conversions. A
 * property added to the class must be added to both operators, or the round trip through the DTO
 * will lose it.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    
    
    /// <summary>
    /// XmlInclude registers ModelAscendente with the serializer. An instance of it stored in a
    /// ModelSoggetto-typed property is then written with an xsi:type marker and read back as that
    /// type. The conversion operators below construct only ModelSoggetto and ModelSoggettoDTO, so
    /// members that exist only on the included type are not carried across them.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelAscendente))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.example/webservice/progettoanagrafe")]
    public class ModelSoggetto {
        
        /// <summary>
        /// Id, Idsoggettoanpr and CodiceFiscale are plain strings with no format check. Whatever
        /// text arrives, whether empty or null, is passed to the DTO unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Idsoggettoanpr { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CodiceFiscale { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Cognome { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Nome { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Sesso { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string DescrizioneSesso { get; set; }
        
        /// <summary>
        /// Datanascita is a non-nullable DateTime. A request without this element yields
        /// DateTime.MinValue, which the operators then copy like any other date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime Datanascita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string IdComuneNascita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string NomeComuneNascita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string IdProvinciaNascita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string SiglaProvinciaNascita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string IdStatoNascita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string NomeStatoNascita { get; set; }
        
        /// <summary>
        /// The residence fields parallel the birth fields (id, name, province abbreviation, state),
        /// and each one is copied on its own. Nothing here keeps an id consistent with its name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string IdComuneResidenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string NomeComuneResidenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string IdProvinciaResidenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string SiglaProvinciaResidenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string IdStatoResidenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string NomeStatoResidenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string IndirizzoResidenza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string IdStatoCivile { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Descrizionestatocivile { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string TipoImpedimento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string IdNazionalita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Nazionalita { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string Note { get; set; }
        
        /// <summary>
        /// The three flags default to false and are written on every output, so after
        /// deserialization an omitted flag looks the same as an explicit false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool FlagDichiarante { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool FlagComparente { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public bool FlagFirmatario { get; set; }
        
        /// <summary>
        /// Nested objects are null when their element is absent from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public ModelDocumentoRiconoscimento DocumentoRiconoscimento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public ModelRecapito Recapito { get; set; }
        
        /// <summary>
        /// LocalitaEsteraNascita has the same type as Recapito, so in both operators both go
        /// through the same ModelRecapito conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public ModelRecapito LocalitaEsteraNascita { get; set; }
        
        /// <summary>
        /// Converts the wire model into a new ModelSoggettoDTO by copying each property. The three
        /// nested objects go through casts to their DTO types. Because the operator is implicit, it
        /// runs wherever a ModelSoggetto is assigned or cast to a ModelSoggettoDTO, for example the
        /// lawyer casts in ModelSeparazione.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSoggettoDTO(ModelSoggetto d)
        {
            // Null in gives null out, so an absent lawyer or officiant stays absent in the parent
            // DTO and does not become an empty person.
            if (d==null) return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSoggettoDTO
            {
                Id = d.Id,
                Idsoggettoanpr = d.Idsoggettoanpr,
                CodiceFiscale = d.CodiceFiscale,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Sesso = d.Sesso,
                DescrizioneSesso = d.DescrizioneSesso,
                Datanascita = d.Datanascita,
                IdComuneNascita = d.IdComuneNascita,
                NomeComuneNascita = d.NomeComuneNascita,
                IdProvinciaNascita = d.IdProvinciaNascita,
                SiglaProvinciaNascita = d.SiglaProvinciaNascita,
                IdStatoNascita = d.IdStatoNascita,
                NomeStatoNascita = d.NomeStatoNascita,
                IdComuneResidenza = d.IdComuneResidenza,
                NomeComuneResidenza = d.NomeComuneResidenza,
                IdProvinciaResidenza = d.IdProvinciaResidenza,
                SiglaProvinciaResidenza = d.SiglaProvinciaResidenza,
                IdStatoResidenza = d.IdStatoResidenza,
                NomeStatoResidenza = d.NomeStatoResidenza,
                IndirizzoResidenza = d.IndirizzoResidenza,
                IdStatoCivile = d.IdStatoCivile,
                Descrizionestatocivile = d.Descrizionestatocivile,
                TipoImpedimento = d.TipoImpedimento,
                IdNazionalita = d.IdNazionalita,
                Nazionalita = d.Nazionalita,
                Note = d.Note,
                FlagDichiarante = d.FlagDichiarante,
                FlagComparente = d.FlagComparente,
                FlagFirmatario = d.FlagFirmatario,
                DocumentoRiconoscimento = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelDocumentoRiconoscimentoDTO)d.DocumentoRiconoscimento,
                Recapito = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelRecapitoDTO)d.Recapito,
                LocalitaEsteraNascita = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelRecapitoDTO)d.LocalitaEsteraNascita,
            };
        }
        
        /// <summary>
        /// The reverse conversion, used when ModelSeparazione and ModelTrascrizioneMatrimonio
        /// rebuild their wire models from DTOs. It assigns the same property list, so every scalar
        /// field round-trips unchanged.
        /// </summary>
        public static implicit operator ModelSoggetto(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSoggettoDTO d)
        {
            // Uses the same reference null test as ModelSeparazione, so a null DTO never reaches
            // the initializer below.
            if ((object)d==null) return null;
            // Each call builds a new instance, so converting the same DTO twice gives two distinct
            // objects.
            return new ModelSoggetto
            {
                Id = d.Id,
                Idsoggettoanpr = d.Idsoggettoanpr,
                CodiceFiscale = d.CodiceFiscale,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Sesso = d.Sesso,
                DescrizioneSesso = d.DescrizioneSesso,
                Datanascita = d.Datanascita,
                IdComuneNascita = d.IdComuneNascita,
                NomeComuneNascita = d.NomeComuneNascita,
                IdProvinciaNascita = d.IdProvinciaNascita,
                SiglaProvinciaNascita = d.SiglaProvinciaNascita,
                IdStatoNascita = d.IdStatoNascita,
                NomeStatoNascita = d.NomeStatoNascita,
                IdComuneResidenza = d.IdComuneResidenza,
                NomeComuneResidenza = d.NomeComuneResidenza,
                IdProvinciaResidenza = d.IdProvinciaResidenza,
                SiglaProvinciaResidenza = d.SiglaProvinciaResidenza,
                IdStatoResidenza = d.IdStatoResidenza,
                NomeStatoResidenza = d.NomeStatoResidenza,
                IndirizzoResidenza = d.IndirizzoResidenza,
                IdStatoCivile = d.IdStatoCivile,
                Descrizionestatocivile = d.Descrizionestatocivile,
                TipoImpedimento = d.TipoImpedimento,
                IdNazionalita = d.IdNazionalita,
                Nazionalita = d.Nazionalita,
                Note = d.Note,
                FlagDichiarante = d.FlagDichiarante,
                FlagComparente = d.FlagComparente,
                FlagFirmatario = d.FlagFirmatario,
                DocumentoRiconoscimento = (ModelDocumentoRiconoscimento)d.DocumentoRiconoscimento,
                Recapito = (ModelRecapito)d.Recapito,
                LocalitaEsteraNascita = (ModelRecapito)d.LocalitaEsteraNascita,
            };
        }
    }
}

#pragma warning restore 1591
