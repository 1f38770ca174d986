#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile {
    
    
    /// <summary>
    /// Puts the type in the given XML namespace, so the serializer qualifies its elements with that
    /// URI and incoming XML must use the same URI for them to bind.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.example/webservice/progettoanagrafe")]
    public class ModelSeparazione {
        
        /// <summary>
        /// Order values fix the element sequence from 0 to 23. Once any member uses Order,
        /// XmlSerializer requires it on every serialized member, so a new property needs the next
        /// free number (24 here) and cannot be left without one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TipoAccordo { get; set; }
        
        /// <summary>
        /// A bool has no null state. An element missing from incoming XML leaves it false, and
        /// because the class has no matching Specified member, the serializer writes it on every
        /// output, including when it is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool PresenzaConiuge1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool PresenzaAvvocatoConiuge1 { get; set; }
        
        /// <summary>
        /// A lawyer is carried as a full ModelSoggetto. Both operators translate it with the
        /// operators defined on ModelSoggetto, which turn null into null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ModelSoggetto AvvocatoConiuge1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ForoAvvocatoConiuge1 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool PresenzaConiuge2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool PresenzaAvvocatoConiuge2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ModelSoggetto AvvocatoConiuge2 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ForoAvvocatoConiuge2 { get; set; }
        
        /// <summary>
        /// Linked records such as this one are reference types, so they can be absent (null) both
        /// in the XML and in the DTO.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ModelAttoCollegato AttoMatrimonio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool ParteInGiudizioPendente { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string AutoritaGiudiziaria { get; set; }
        
        /// <summary>
        /// DateTime cannot be null. When the element is missing, the property reads as
        /// DateTime.MinValue and that value is copied into the DTO unchanged, so later code cannot
        /// tell a missing date from that minimum.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime DataConfermaAccordo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ModelAttoCollegato AccordoSeparazione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ModelAttoCollegato ConfermaAccordoSeparazione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ModelEnteDichiarante ProvvedimentoSeparazione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string ModificaAccordo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public System.DateTime DataEventoMatrimonio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string TipoProvvedimentoSeparazione { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ModelLuogo LuogoEventoMatrimonio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string OfficianteEventoMatrimonio { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool AssegnoMantenimento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string DatiAssegnoMantenimento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string TipoSeparazioneDivorzio { get; set; }
        
        /// <summary>
        /// Builds a new DTO and copies each property by assignment. Strings, bools and dates move
        /// as they are, while each nested object passes through a cast to its DTO type so that the
        /// nested conversion runs. Because the operator is implicit, an assignment such as
        /// ModelSeparazioneDTO x = model invokes it.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSeparazioneDTO(ModelSeparazione d)
        {
            // A null model maps to a null DTO, not to a DTO with default fields. The test compares
            // references, since this class declares no == operator.
            if (d==null) return null;
            return new Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSeparazioneDTO
            {
                TipoAccordo = d.TipoAccordo,
                PresenzaConiuge1 = d.PresenzaConiuge1,
                PresenzaAvvocatoConiuge1 = d.PresenzaAvvocatoConiuge1,
                AvvocatoConiuge1 = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSoggettoDTO)d.AvvocatoConiuge1,
                ForoAvvocatoConiuge1 = d.ForoAvvocatoConiuge1,
                PresenzaConiuge2 = d.PresenzaConiuge2,
                PresenzaAvvocatoConiuge2 = d.PresenzaAvvocatoConiuge2,
                AvvocatoConiuge2 = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSoggettoDTO)d.AvvocatoConiuge2,
                ForoAvvocatoConiuge2 = d.ForoAvvocatoConiuge2,
                AttoMatrimonio = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoCollegatoDTO)d.AttoMatrimonio,
                ParteInGiudizioPendente = d.ParteInGiudizioPendente,
                AutoritaGiudiziaria = d.AutoritaGiudiziaria,
                DataConfermaAccordo = d.DataConfermaAccordo,
                AccordoSeparazione = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoCollegatoDTO)d.AccordoSeparazione,
                ConfermaAccordoSeparazione = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelAttoCollegatoDTO)d.ConfermaAccordoSeparazione,
                ProvvedimentoSeparazione = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelEnteDichiaranteDTO)d.ProvvedimentoSeparazione,
                ModificaAccordo = d.ModificaAccordo,
                DataEventoMatrimonio = d.DataEventoMatrimonio,
                TipoProvvedimentoSeparazione = d.TipoProvvedimentoSeparazione,
                LuogoEventoMatrimonio = (Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelLuogoDTO)d.LuogoEventoMatrimonio,
                OfficianteEventoMatrimonio = d.OfficianteEventoMatrimonio,
                AssegnoMantenimento = d.AssegnoMantenimento,
                DatiAssegnoMantenimento = d.DatiAssegnoMantenimento,
                TipoSeparazioneDivorzio = d.TipoSeparazioneDivorzio,
            };
        }
        
        /// <summary>
        /// Mirrors the operator above in the DTO-to-model direction and assigns the same 24
        /// properties, so a model converted to a DTO and back keeps every scalar value.
        /// </summary>
        public static implicit operator ModelSeparazione(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.ModelSeparazioneDTO d)
        {
            // Casting to object forces a reference null test, which skips any == overload on the
            // DTO type.
            if ((object)d==null) return null;
            // Nested DTOs are turned back into ModelSoggetto, ModelAttoCollegato,
            // ModelEnteDichiarante and ModelLuogo by the casts below.
            return new ModelSeparazione
            {
                TipoAccordo = d.TipoAccordo,
                PresenzaConiuge1 = d.PresenzaConiuge1,
                PresenzaAvvocatoConiuge1 = d.PresenzaAvvocatoConiuge1,
                AvvocatoConiuge1 = (ModelSoggetto)d.AvvocatoConiuge1,
                ForoAvvocatoConiuge1 = d.ForoAvvocatoConiuge1,
                PresenzaConiuge2 = d.PresenzaConiuge2,
                PresenzaAvvocatoConiuge2 = d.PresenzaAvvocatoConiuge2,
                AvvocatoConiuge2 = (ModelSoggetto)d.AvvocatoConiuge2,
                ForoAvvocatoConiuge2 = d.ForoAvvocatoConiuge2,
                AttoMatrimonio = (ModelAttoCollegato)d.AttoMatrimonio,
                ParteInGiudizioPendente = d.ParteInGiudizioPendente,
                AutoritaGiudiziaria = d.AutoritaGiudiziaria,
                DataConfermaAccordo = d.DataConfermaAccordo,
                AccordoSeparazione = (ModelAttoCollegato)d.AccordoSeparazione,
                ConfermaAccordoSeparazione = (ModelAttoCollegato)d.ConfermaAccordoSeparazione,
                ProvvedimentoSeparazione = (ModelEnteDichiarante)d.ProvvedimentoSeparazione,
                ModificaAccordo = d.ModificaAccordo,
                DataEventoMatrimonio = d.DataEventoMatrimonio,
                TipoProvvedimentoSeparazione = d.TipoProvvedimentoSeparazione,
                LuogoEventoMatrimonio = (ModelLuogo)d.LuogoEventoMatrimonio,
                OfficianteEventoMatrimonio = d.OfficianteEventoMatrimonio,
                AssegnoMantenimento = d.AssegnoMantenimento,
                DatiAssegnoMantenimento = d.DatiAssegnoMantenimento,
                TipoSeparazioneDivorzio = d.TipoSeparazioneDivorzio,
            };
        }
    }
}

#pragma warning restore 1591
