/*
 * Models foreign record transcriptions for the SOAP layer. A base type holds the fields shared by
 * all transcriptions, and derived types add their own; each type converts both ways to its
 * matching DTO in Common.Models.StatoCivile. XmlSerializer writes the base elements first and then
 * the derived ones, with each level numbered from Order 0, and it uses the XmlInclude list to
 * choose the concrete class from xsi:type. Each derived operator copies the inherited properties
 * itself, because the base operator only yields a base DTO. The compiler picks which operator runs
 * from the static type of the expression, not from the object's runtime type.
 */
#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    
    
    /// <summary>
    /// Every subclass that may appear where a ModelTrascrizione is declared has to be listed here.
    /// Serializing an unlisted subclass throws, and on input the xsi:type value selects which
    /// listed class is created.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelTrascrizioneCittadinanza))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelTrascrizioneMorte))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelTrascrizioneMatrimonio))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelTrascrizioneUnioneCivile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelTrascrizioneSeparazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelTrascrizioneNascita))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.example/webservice/progettoanagrafe")]
    public class ModelTrascrizione {
        
        /// <summary>
        /// Base elements use Order 0 to 5. Subclasses restart at 0 for their own elements, which
        /// the serializer places after these six.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoDichiarazione { get; set; }
        
        /// <summary>
        /// DataComunicazione is non-nullable, so an absent element becomes DateTime.MinValue, and
        /// every operator in this file copies it as such.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime DataComunicazione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TestoLibero { get; set; }
        
        /// <summary>
        /// The sending authority is a ModelEnteDichiarante, the same type ModelSeparazione uses for
        /// ProvvedimentoSeparazione, and it is converted with the same kind of cast.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ModelEnteDichiarante AutoritaMittente { get; set; }
        
        /// <summary>
        /// Atto and AttoEstero share a type but are mapped separately, so setting one never fills
        /// the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ModelAttoEstero Atto { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ModelAttoEstero AttoEstero { get; set; }
        
        /// <summary>
        /// Produces a plain ModelTrascrizioneDTO. A subclass instance held in a
        /// ModelTrascrizione-typed variable is converted by this operator, because the compiler
        /// chooses it from the static type, so the subclass fields are dropped. A subclass-typed
        /// expression selects the subclass operator instead.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneDTO(ModelTrascrizione d)
        {
            // Null stays null, so an absent transcription converts to no DTO at all.
            if (d==null) return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneDTO
            {
                TipoDichiarazione = d.TipoDichiarazione,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                AutoritaMittente = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelEnteDichiaranteDTO)d.AutoritaMittente,
                Atto = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoEsteroDTO)d.Atto,
                AttoEstero = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoEsteroDTO)d.AttoEstero,
            };
        }
        
        /// <summary>
        /// Reverse of the operator above. Whatever the runtime type of the DTO, it builds a base
        /// ModelTrascrizione with only the six shared fields.
        /// </summary>
        public static implicit operator ModelTrascrizione(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneDTO d)
        {
            // As in every other operator here, a null DTO yields null.
            if ((object)d==null) return null;
            // The three nested objects go back through the ModelEnteDichiarante and
            // ModelAttoEstero casts.
            return new ModelTrascrizione
            {
                TipoDichiarazione = d.TipoDichiarazione,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                AutoritaMittente = (ModelEnteDichiarante)d.AutoritaMittente,
                Atto = (ModelAttoEstero)d.Atto,
                AttoEstero = (ModelAttoEstero)d.AttoEstero,
            };
        }
    }
    
    /// <summary>
    /// Citizenship variant. In the XML, its twelve elements follow the six inherited ones.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.example/webservice/progettoanagrafe")]
    public class ModelTrascrizioneCittadinanza : ModelTrascrizione {
        
        /// <summary>
        /// None of the DateTime members of this class can be null. Each absent one reads as
        /// DateTime.MinValue and is copied as such by both operators.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DataAccertamento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EsitoAccertamento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime DataProvvedimentoSindaco { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime DataMatrimonio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime DataEfficaciaProvvedEstero { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime NumeroProtocollo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime DataPassaggioGiudicato { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PecMinistero { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string IdUlterioreCittadinanza { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string UlterioreCittadinanza { get; set; }
        
        /// <summary>
        /// DecretoIntimazione reuses ModelEnteDichiarante and is converted with the same cast as
        /// AutoritaMittente.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ModelEnteDichiarante DecretoIntimazione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string GenitoreConCittadinanza { get; set; }
        
        /// <summary>
        /// Copies the twelve own properties, then the six inherited ones, into a new
        /// ModelTrascrizioneCittadinanzaDTO. The base operator is not called here, so this
        /// inherited list has to stay in step with it.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneCittadinanzaDTO(ModelTrascrizioneCittadinanza d)
        {
            // The test compares references: a null citizenship model maps to a null DTO.
            if (d==null) return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneCittadinanzaDTO
            {
                DataAccertamento = d.DataAccertamento,
                EsitoAccertamento = d.EsitoAccertamento,
                DataProvvedimentoSindaco = d.DataProvvedimentoSindaco,
                DataMatrimonio = d.DataMatrimonio,
                DataEfficaciaProvvedEstero = d.DataEfficaciaProvvedEstero,
                NumeroProtocollo = d.NumeroProtocollo,
                DataPassaggioGiudicato = d.DataPassaggioGiudicato,
                PecMinistero = d.PecMinistero,
                IdUlterioreCittadinanza = d.IdUlterioreCittadinanza,
                UlterioreCittadinanza = d.UlterioreCittadinanza,
                DecretoIntimazione = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelEnteDichiaranteDTO)d.DecretoIntimazione,
                GenitoreConCittadinanza = d.GenitoreConCittadinanza,
                Atto = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoEsteroDTO)d.Atto,
                AttoEstero = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoEsteroDTO)d.AttoEstero,
                AutoritaMittente = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelEnteDichiaranteDTO)d.AutoritaMittente,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                TipoDichiarazione = d.TipoDichiarazione,
            };
        }
        
        /// <summary>
        /// Null maps to null here, as in the base operator.
        /// </summary>
        public static implicit operator ModelTrascrizioneCittadinanza(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneCittadinanzaDTO d)
        {
            if ((object)d==null) return null;
            // Fills both the own and the inherited properties in one initializer, so the result is
            // complete without the base operator. A property added to ModelTrascrizione has to be
            // added here too.
            return new ModelTrascrizioneCittadinanza
            {
                DataAccertamento = d.DataAccertamento,
                EsitoAccertamento = d.EsitoAccertamento,
                DataProvvedimentoSindaco = d.DataProvvedimentoSindaco,
                DataMatrimonio = d.DataMatrimonio,
                DataEfficaciaProvvedEstero = d.DataEfficaciaProvvedEstero,
                NumeroProtocollo = d.NumeroProtocollo,
                DataPassaggioGiudicato = d.DataPassaggioGiudicato,
                PecMinistero = d.PecMinistero,
                IdUlterioreCittadinanza = d.IdUlterioreCittadinanza,
                UlterioreCittadinanza = d.UlterioreCittadinanza,
                DecretoIntimazione = (ModelEnteDichiarante)d.DecretoIntimazione,
                GenitoreConCittadinanza = d.GenitoreConCittadinanza,
                Atto = (ModelAttoEstero)d.Atto,
                AttoEstero = (ModelAttoEstero)d.AttoEstero,
                AutoritaMittente = (ModelEnteDichiarante)d.AutoritaMittente,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                TipoDichiarazione = d.TipoDichiarazione,
            };
        }
    }
    
    /// <summary>
    /// Marriage variant that adds the officiant's title and person. The XML carries
    /// TipoDichiarazione through AttoEstero first, then TitoloOfficiante, then Officiante.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.example/webservice/progettoanagrafe")]
    public class ModelTrascrizioneMatrimonio : ModelTrascrizione {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TitoloOfficiante { get; set; }
        
        /// <summary>
        /// The officiant is converted with ModelSoggetto's operators, so a null officiant stays
        /// null and a present one becomes a new ModelSoggettoDTO.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModelSoggetto Officiante { get; set; }
        
        /// <summary>
        /// Follows the same pattern as the citizenship operator: the own properties first, then the
        /// inherited ones copied by hand, eight assignments in all.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneMatrimonioDTO(ModelTrascrizioneMatrimonio d)
        {
            // A null marriage model maps to a null DTO before any property is read.
            if (d==null) return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneMatrimonioDTO
            {
                TitoloOfficiante = d.TitoloOfficiante,
                Officiante = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSoggettoDTO)d.Officiante,
                Atto = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoEsteroDTO)d.Atto,
                AttoEstero = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoEsteroDTO)d.AttoEstero,
                AutoritaMittente = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelEnteDichiaranteDTO)d.AutoritaMittente,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                TipoDichiarazione = d.TipoDichiarazione,
            };
        }
        
        /// <summary>
        /// Rebuilds the marriage model from its DTO and converts the officiant back with
        /// ModelSoggetto's DTO-to-model operator.
        /// </summary>
        public static implicit operator ModelTrascrizioneMatrimonio(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelTrascrizioneMatrimonioDTO d)
        {
            if ((object)d==null) return null;
            // The eight assignments below match the DTO-direction operator field for field, so a
            // round trip keeps every scalar value and the title string.
            return new ModelTrascrizioneMatrimonio
            {
                TitoloOfficiante = d.TitoloOfficiante,
                Officiante = (ModelSoggetto)d.Officiante,
                Atto = (ModelAttoEstero)d.Atto,
                AttoEstero = (ModelAttoEstero)d.AttoEstero,
                AutoritaMittente = (ModelEnteDichiarante)d.AutoritaMittente,
                DataComunicazione = d.DataComunicazione,
                TestoLibero = d.TestoLibero,
                TipoDichiarazione = d.TipoDichiarazione,
            };
        }
    }
}

#pragma warning restore 1591
