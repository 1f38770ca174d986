using System;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// Serialized into this XML namespace, with elements written in the Order given on each
    /// property; changing an Order value or the namespace changes the wire contract, so both sides
    /// of the service must agree.
    /// </summary>
    [XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ModelUnioneCivile
    {
        ///<summary>Location of the ceremony</summary>
        [XmlElement(Order = 0)]
        public ModelLuogo LuogoCelebrazione { get; set; }

        ///<summary>Date of the ceremony</summary>
        [XmlElement(Order = 1)]
        public DateTime DataEvento { get; set; }

        /// <summary>
        /// Hour of the ceremony, carried as text separately from DataEvento.
        /// </summary>
        [XmlElement(Order = 2)]
        public string? OraEvento { get; set; }

        /// <summary>
        /// Minute of the ceremony, carried as text alongside OraEvento.
        /// </summary>
        [XmlElement(Order = 3)]
        public string? MinutoEvento { get; set; }

        /// <summary>
        /// Officiating person as free text, separate from the split CognomeOfficiante and
        /// NomeOfficiante fields that follow.
        /// </summary>
        [XmlElement(Order = 4)]
        public string? Officiante { get; set; }

        ///<summary>Last name of the officiating person</summary>
        [XmlElement(Order = 5)]
        public string? CognomeOfficiante { get; set; }

        ///<summary>First name of the officiating person</summary>
        [XmlElement(Order = 6)]
        public string? NomeOfficiante { get; set; }

        ///<summary>Civil registry officer who attended the ceremony</summary>
        [XmlElement(Order = 7)]
        public ModelSoggetto OfficianteEvento { get; set; }

        // Two spouses = two civil union certificates
        ///<summary>Certificate for the first spouse</summary>
        [XmlElement(Order = 8)]
        public ModelCertificatoUnioneCivile CertificatoCostituzione1 { get; set; }

        ///<summary>Certificate for the second spouse</summary>
        [XmlElement(Order = 9)]
        public ModelCertificatoUnioneCivile CertificatoCostituzione2 { get; set; }

        ///<summary>Whether or not the first spouse understands the content</summary>
        [XmlElement(Order = 10)]
        public string ComprensioneConiuge1 { get; set; }

        ///<summary>Reason the first spouse is unable to write, if applicable</summary>
        [XmlElement(Order = 11)]
        public string? MotivoImpedimentoScritturaConiuge1 { get; set; }

        ///<summary>Whether or not the second spouse understands the content</summary>
        [XmlElement(Order = 12)]
        public string ComprensioneConiuge2 { get; set; }

        ///<summary>Reason the second spouse is unable to write, if applicable</summary>
        [XmlElement(Order = 13)]
        public string? MotivoImpedimentoScritturaConiuge2 { get; set; }

        // Four witnesses
        /// <summary>Number of the witnesses</summary>
		[XmlElement(Order = 14)]
        public string? NumeroTestimoni { get; set; }

        ///<summary>First witness</summary>
        [XmlElement(Order = 15)]
        public ModelSoggetto Testimone1 { get; set; }

        ///<summary>Second witness</summary>
        [XmlElement(Order = 16)]
        public ModelSoggetto? Testimone2 { get; set; }

        ///<summary>Third witness</summary>
        [XmlElement(Order = 17)]
        public ModelSoggetto? Testimone3 { get; set; }

        ///<summary>Fourth witness</summary>
        [XmlElement(Order = 18)]
        public ModelSoggetto? Testimone4 { get; set; }

        ///<summary>Role of the secretary</summary>
        [XmlElement(Order = 19)]
        public string? RuoloSegretario { get; set; }

        ///<summary>Secretary</summary>
        [XmlElement(Order = 20)]
        public ModelSoggetto SegretarioComunale { get; set; }

        ///<summary>Birth act of the first spouse</summary>
        [XmlElement(Order = 21)]
        public ModelAttoCollegato AttoNascitaConiuge1 { get; set; }

        ///<summary>Birth act of the second spouse</summary>
        [XmlElement(Order = 22)]
        public ModelAttoCollegato AttoNascitaConiuge2 { get; set; }

        ///<summary>
        /// Flag indicating whether there was a rejection of the opposition established 
        /// for the civil union of the couple
        /// </summary>
        [XmlElement(Order = 23)]
        public bool RigettoOpposizione { get; set; }

        ///<summary>
        /// Rejection of opposition provision originator, if applicable
        /// </summary>
        [XmlElement(Order = 24)]
        public ModelEnteDichiarante? ProvvedimentoRigettoOpposizione { get; set; }

        ///<summary>
        /// Flag indicating whether there was an extinction of the opposition established 
        /// for the civil union of the couple
        /// </summary>
        [XmlElement(Order = 25)]
        public bool EstintaOpposizione { get; set; }

        ///<summary>
        /// Extinction of opposition provision originator, if applicable
        /// </summary>
        [XmlElement(Order = 26)]
        public ModelEnteDichiarante? ProvvedimentoEstinzioneOpposizione { get; set; }

        ///<summary>
        /// Authorization for the defect of age originator
        /// </summary>
        [XmlElement(Order = 27)]
        public ModelEnteDichiarante? AutorizzazioneDifettoEta { get; set; }

        ///<summary>
        /// Authorization for relationship originator
        /// </summary>
        [XmlElement(Order = 28)]
        public ModelEnteDichiarante? AutorizzazioneParentela { get; set; }

        ///<summary>
        /// Matrimonial regime information
        /// </summary>
        [XmlElement(Order = 29)]
        public ModelRegimePatrimoniale? RegimePatrimoniale { get; set; }

        ///<summary>
        /// Flag indicating whether the first spouse is in danger of life
        /// </summary>
        [XmlElement(Order = 30)]
        public bool Coniuge1InPericoloVita { get; set; }

        ///<summary>
        /// Text indicating the ascertainment of the volition of the first spouse
        /// </summary>
        [XmlElement(Order = 31)]
        public string? AccertamentoVolontaConiuge1 { get; set; }

        ///<summary>
        /// Flag indicating whether the second spouse is in danger of life
        /// </summary>
        [XmlElement(Order = 32)]
        public bool Coniuge2InPericoloVita { get; set; }

        ///<summary>
        /// Text indicating the ascertainment of the volition of the second spouse
        /// </summary>
        [XmlElement(Order = 33)]
        public string? AccertamentoVolontaConiuge2 { get; set; }

        ///<summary>
        /// Delegating municipality
        /// </summary>
        [XmlElement(Order = 34)]
        public string? ComuneDelegante { get; set; }

        ///<summary>
        /// Delegating municipality name
        /// </summary>
        [XmlElement(Order = 35)]
        public string? NomeComuneDelegante { get; set; }

        ///<summary>
        /// Delagating municipality province ID
        /// </summary>
        [XmlElement(Order = 36)]
        public string? IdProvinciaComuneDelegante { get; set; }

        ///<summary>
        /// Delegating municipality province abbreviation
        /// </summary>
        [XmlElement(Order = 37)]
        public string? SiglaProvinciaComuneDelegante { get; set; }

        ///<summary>
        /// Date of the delegation, if applicable
        /// </summary>
        [XmlElement(Order = 38)]
        public DateTime DataDelega { get; set; }

        ///<summary>
        /// Text of the delegation, if applicable
        /// </summary>
        [XmlElement(Order = 39)]
        public string? TestoDelega { get; set; }

        ///<summary>
        /// Subject having a civil impediment
        /// </summary>
        [XmlElement(Order = 40)]
        public string? SoggettoImpedimentoCivile { get; set; }

        ///<summary>
        /// Husband impediment
        /// </summary>
        [XmlElement(Order = 41)]
        public ModelImpedimento? ImpedimentoSposo { get; set; }

        ///<summary>
        /// Wife impediment
        /// </summary>
        [XmlElement(Order = 42)]
        public ModelImpedimento? ImpedimentoSposa { get; set; }

        ///<summary>
        /// Generic impediment description
        /// </summary>
        [XmlElement(Order = 43)]
        public string? ImpedimentoGenerico { get; set; }

        ///<summary>
        /// Specific subject with the generic impedimento
        /// </summary>
        [XmlElement(Order = 44)]
        public ModelImpedimento? SoggettoImpedimentoGenerico { get; set; }

        /// <summary>
        /// Copies every property one to one into the shared transfer object. Nested model
        /// properties are assigned through their own conversions, so a new property must be added
        /// here and in the reverse operator, or it is silently dropped on the round trip.
        /// </summary>
        public static implicit operator ModelUnioneCivileDTO(ModelUnioneCivile d)
        {
            // A null model converts to a null transfer object instead of throwing.
            if (d == null) return null;

            // Value-type fields such as DataEvento, DataDelega and the boolean flags are always
            // copied, so an unset date arrives as DateTime.MinValue rather than as missing.
            return new ModelUnioneCivileDTO()
            {
                LuogoCelebrazione = d.LuogoCelebrazione,
                DataEvento = d.DataEvento,
                OraEvento = d.OraEvento,
                MinutoEvento = d.MinutoEvento,
                Officiante = d.Officiante,
                CognomeOfficiante = d.CognomeOfficiante,
                NomeOfficiante = d.NomeOfficiante,
                OfficianteEvento = d.OfficianteEvento,
                CertificatoCostituzione1 = d.CertificatoCostituzione1,
                CertificatoCostituzione2 = d.CertificatoCostituzione2,
                ComprensioneConiuge1 = d.ComprensioneConiuge1,
                MotivoImpedimentoScritturaConiuge1 = d.MotivoImpedimentoScritturaConiuge1,
                ComprensioneConiuge2 = d.ComprensioneConiuge2,
                MotivoImpedimentoScritturaConiuge2 = d.MotivoImpedimentoScritturaConiuge2,
                NumeroTestimoni = d.NumeroTestimoni,
                Testimone1 = d.Testimone1,
                Testimone2 = d.Testimone2,
                Testimone3 = d.Testimone3,
                Testimone4 = d.Testimone4,
                RuoloSegretario = d.RuoloSegretario,
                SegretarioComunale = d.SegretarioComunale,
                AttoNascitaConiuge1 = d.AttoNascitaConiuge1,
                AttoNascitaConiuge2 = d.AttoNascitaConiuge2,
                RigettoOpposizione = d.RigettoOpposizione,
                ProvvedimentoRigettoOpposizione = d.ProvvedimentoRigettoOpposizione,
                EstintaOpposizione = d.EstintaOpposizione,
                ProvvedimentoEstinzioneOpposizione = d.ProvvedimentoEstinzioneOpposizione,
                AutorizzazioneDifettoEta = d.AutorizzazioneDifettoEta,
                AutorizzazioneParentela = d.AutorizzazioneParentela,
                RegimePatrimoniale = d.RegimePatrimoniale,
                Coniuge1InPericoloVita = d.Coniuge1InPericoloVita,
                AccertamentoVolontaConiuge1 = d.AccertamentoVolontaConiuge1,
                Coniuge2InPericoloVita = d.Coniuge2InPericoloVita,
                AccertamentoVolontaConiuge2 = d.AccertamentoVolontaConiuge2,
                ComuneDelegante = d.ComuneDelegante,
                NomeComuneDelegante = d.NomeComuneDelegante,
                IdProvinciaComuneDelegante = d.IdProvinciaComuneDelegante,
                SiglaProvinciaComuneDelegante = d.SiglaProvinciaComuneDelegante,
                DataDelega = d.DataDelega,
                TestoDelega = d.TestoDelega,
                SoggettoImpedimentoCivile = d.SoggettoImpedimentoCivile,
                ImpedimentoSposo = d.ImpedimentoSposo,
                ImpedimentoSposa = d.ImpedimentoSposa,
                ImpedimentoGenerico = d.ImpedimentoGenerico,
                SoggettoImpedimentoGenerico = d.SoggettoImpedimentoGenerico
            };
        }

        /// <summary>
        /// Reverse of the operator above, with the same field list; the two lists must stay in
        /// step.
        /// </summary>
        public static implicit operator ModelUnioneCivile(ModelUnioneCivileDTO d)
        {
            // A null transfer object converts to a null model.
            if (d == null) return null;

            return new ModelUnioneCivile()
            {
                LuogoCelebrazione = d.LuogoCelebrazione,
                DataEvento = d.DataEvento,
                OraEvento = d.OraEvento,
                MinutoEvento = d.MinutoEvento,
                Officiante = d.Officiante,
                CognomeOfficiante = d.CognomeOfficiante,
                NomeOfficiante = d.NomeOfficiante,
                OfficianteEvento = d.OfficianteEvento,
                CertificatoCostituzione1 = d.CertificatoCostituzione1,
                CertificatoCostituzione2 = d.CertificatoCostituzione2,
                ComprensioneConiuge1 = d.ComprensioneConiuge1,
                MotivoImpedimentoScritturaConiuge1 = d.MotivoImpedimentoScritturaConiuge1,
                ComprensioneConiuge2 = d.ComprensioneConiuge2,
                MotivoImpedimentoScritturaConiuge2 = d.MotivoImpedimentoScritturaConiuge2,
                NumeroTestimoni = d.NumeroTestimoni,
                Testimone1 = d.Testimone1,
                Testimone2 = d.Testimone2,
                Testimone3 = d.Testimone3,
                Testimone4 = d.Testimone4,
                RuoloSegretario = d.RuoloSegretario,
                SegretarioComunale = d.SegretarioComunale,
                AttoNascitaConiuge1 = d.AttoNascitaConiuge1,
                AttoNascitaConiuge2 = d.AttoNascitaConiuge2,
                RigettoOpposizione = d.RigettoOpposizione,
                ProvvedimentoRigettoOpposizione = d.ProvvedimentoRigettoOpposizione,
                EstintaOpposizione = d.EstintaOpposizione,
                ProvvedimentoEstinzioneOpposizione = d.ProvvedimentoEstinzioneOpposizione,
                AutorizzazioneDifettoEta = d.AutorizzazioneDifettoEta,
                AutorizzazioneParentela = d.AutorizzazioneParentela,
                RegimePatrimoniale = d.RegimePatrimoniale,
                Coniuge1InPericoloVita = d.Coniuge1InPericoloVita,
                AccertamentoVolontaConiuge1 = d.AccertamentoVolontaConiuge1,
                Coniuge2InPericoloVita = d.Coniuge2InPericoloVita,
                AccertamentoVolontaConiuge2 = d.AccertamentoVolontaConiuge2,
                ComuneDelegante = d.ComuneDelegante,
                NomeComuneDelegante = d.NomeComuneDelegante,
                IdProvinciaComuneDelegante = d.IdProvinciaComuneDelegante,
                SiglaProvinciaComuneDelegante = d.SiglaProvinciaComuneDelegante,
                DataDelega = d.DataDelega,
                TestoDelega = d.TestoDelega,
                SoggettoImpedimentoCivile = d.SoggettoImpedimentoCivile,
                ImpedimentoSposo = d.ImpedimentoSposo,
                ImpedimentoSposa = d.ImpedimentoSposa,
                ImpedimentoGenerico = d.ImpedimentoGenerico,
                SoggettoImpedimentoGenerico = d.SoggettoImpedimentoGenerico
            };
        }
    }
}
