/*
 * Defines the SOAP-facing shape of a marriage record and converts it to and from
 * ModelMatrimonioDTO. XmlSerializer reads and writes the class as a sequence of 72 child elements,
 * whose order is fixed by the Order values 0 to 71, in the namespace set on the type. The two
 * implicit operators copy every property one by one in each direction. A property added to either
 * class must therefore be added to both operators by hand, or it is silently dropped on that path.
 * The operators differ in only one respect: the conversion from the DTO turns an empty list into
 * null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// This namespace becomes the XML namespace of the type's elements, so changing it changes the
    /// element names the serializer writes and expects to read.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class ModelMatrimonio
    {
        /// <summary>
        /// Order sets this element's position in the serialized sequence. Once any member carries
        /// an Order, XmlSerializer requires one on every serialized public member. A new property
        /// therefore needs its own Order, and renumbering existing values changes the sequence that
        /// is written and expected on read.
        /// </summary>
        [XmlElement(Order = 0)]
        public ModelLuogo LuogoCelebrazione { get; set; }

        [XmlElement(Order = 1)]
        public DateTime DataEvento { get; set; }

        [XmlElement(Order = 2)]
        public string OraEvento { get; set; }

        [XmlElement(Order = 3)]
        public string MinutoEvento { get; set; }

        [XmlElement(Order = 4)]
        public string Officiante { get; set; }

        [XmlElement(Order = 5)]
        public string CognomeOfficiante { get; set; }

        [XmlElement(Order = 6)]
        public string NomeOfficiante { get; set; }

        /// <summary>
        /// Nested objects such as this one are left out of the XML when null, because XmlSerializer
        /// skips null reference members that are not marked nullable.
        /// </summary>
        [XmlElement(Order = 7)]
        public ModelSoggetto OfficianteEvento { get; set; }

        [XmlElement(Order = 8)]
        public string ComprensioneSposo { get; set; }

        [XmlElement(Order = 9)]
        public string MotivoImpedimentoScritturaSposo { get; set; }

        [XmlElement(Order = 10)]
        public string ComprensioneSposa { get; set; }

        [XmlElement(Order = 11)]
        public string MotivoImpedimentoScritturaSposa { get; set; }

        /// <summary>
        /// NumeroTestimoni is a free string. It is not checked against how many of Testimone1 to
        /// Testimone4 are actually set.
        /// </summary>
        [XmlElement(Order = 12)]
        public string NumeroTestimoni { get; set; }

        /// <summary>
        /// The witnesses are four fixed slots rather than a list. Any slot left null produces no
        /// element, so a reader sees only the filled slots.
        /// </summary>
        [XmlElement(Order = 13)]
        public ModelSoggetto Testimone1 { get; set; }

        [XmlElement(Order = 14)]
        public ModelSoggetto Testimone2 { get; set; }

        [XmlElement(Order = 15)]
        public ModelSoggetto Testimone3 { get; set; }

        [XmlElement(Order = 16)]
        public ModelSoggetto Testimone4 { get; set; }

        [XmlElement(Order = 17)]
        public string RuoloSegretario { get; set; }

        [XmlElement(Order = 18)]
        public ModelSoggetto SegretarioComunale { get; set; }

        /// <summary>
        /// Booleans cannot be absent: each is written as true or false on every serialization. A
        /// boolean reads as false when its element is missing from incoming XML.
        /// </summary>
        [XmlElement(Order = 19)]
        public bool PubblicazioneInPiuComuni { get; set; }

        /// <summary>
        /// Pubblicazione1 and Pubblicazione2 are independent of PubblicazioneInPiuComuni. Nothing
        /// in this class requires the second publication when the flag is true.
        /// </summary>
        [XmlElement(Order = 20)]
        public ModelPubblicazione Pubblicazione1 { get; set; }

        [XmlElement(Order = 21)]
        public ModelPubblicazione Pubblicazione2 { get; set; }

        [XmlElement(Order = 22)]
        public bool RiduzioneTerminiPubblicazione { get; set; }

        /// <summary>
        /// Each flag here is paired with a record that follows it, such as
        /// SentenzaOmissionePubblicazione. The pairs are separate properties, and no code here
        /// enforces that the record is present when its flag is set.
        /// </summary>
        [XmlElement(Order = 23)]
        public bool OmissionePubblicazione { get; set; }

        [XmlElement(Order = 24)]
        public ModelEnteDichiarante SentenzaOmissionePubblicazione { get; set; }

        [XmlElement(Order = 25)]
        public bool RigettoOpposizione { get; set; }

        [XmlElement(Order = 26)]
        public ModelEnteDichiarante ProvvedimentoRigettoOpposizione { get; set; }

        [XmlElement(Order = 27)]
        public bool EstintaOpposizione { get; set; }

        [XmlElement(Order = 28)]
        public ModelEnteDichiarante ProvvedimentoEstinzioneOpposizione { get; set; }

        /// <summary>
        /// DifettoEta and ImpedimentoParentela are strings, while DivietoTemporaneo is a bool.
        /// Their three authorisation records that follow are likewise not tied to them by any
        /// check.
        /// </summary>
        [XmlElement(Order = 29)]
        public string DifettoEta { get; set; }

        [XmlElement(Order = 30)]
        public string ImpedimentoParentela { get; set; }

        [XmlElement(Order = 31)]
        public bool DivietoTemporaneo { get; set; }

        [XmlElement(Order = 32)]
        public ModelEnteDichiarante AutorizzazioneDifettoEta { get; set; }

        [XmlElement(Order = 33)]
        public ModelEnteDichiarante AutorizzazioneParentela { get; set; }

        [XmlElement(Order = 34)]
        public ModelEnteDichiarante AutorizzazioneDivietoTemporaneo { get; set; }

        [XmlElement(Order = 35)]
        public ModelRegimePatrimoniale RegimePatrimoniale { get; set; }

        [XmlElement(Order = 36)]
        public ModelEnteDichiarante Certificato { get; set; }

        [XmlElement(Order = 37)]
        public ModelAttoCollegato AttoNascitaSposo { get; set; }

        [XmlElement(Order = 38)]
        public ModelAttoCollegato AttoNascitaSposa { get; set; }

        [XmlElement(Order = 39)]
        public bool SposoInPericoloVita { get; set; }

        [XmlElement(Order = 40)]
        public string AccertamentoVolontaSposo { get; set; }

        [XmlElement(Order = 41)]
        public bool SposaInPericoloVita { get; set; }

        [XmlElement(Order = 42)]
        public string AccertamentoVolontaSposa { get; set; }

        [XmlElement(Order = 43)]
        public string ComuneDelegante { get; set; }

        [XmlElement(Order = 44)]
        public string NomeComuneDelegante { get; set; }

        [XmlElement(Order = 45)]
        public string IdProvinciaComuneDelegante { get; set; }

        [XmlElement(Order = 46)]
        public string SiglaProvinciaComuneDelegante { get; set; }

        /// <summary>
        /// DataDelega behaves like DataEvento: it is written even when there is no delegation, with
        /// DateTime.MinValue if unset.
        /// </summary>
        [XmlElement(Order = 47)]
        public DateTime DataDelega { get; set; }

        [XmlElement(Order = 48)]
        public string TestoDelega { get; set; }

        [XmlElement(Order = 49)] 
        public string DichiaranteMatrimonioReligioso { get; set; }

        [XmlElement(Order = 50)]
        public bool RiconoscimentoProle { get; set; }

        /// <summary>
        /// NumeroFigli is a string and is not derived from Figli.Count, so the two can disagree.
        /// </summary>
        [XmlElement(Order = 51)]
        public string NumeroFigli { get; set; }

        /// <summary>
        /// XmlArray writes Figli as a wrapper element holding one child per item. A null list
        /// writes no wrapper, while an empty list writes an empty wrapper. The conversion from the
        /// DTO maps an empty list to null, so only a list with items appears in the output.
        /// </summary>
        [XmlArray(Order = 52)]
        public List<ModelSoggetto> Figli { get; set; }

        /// <summary>
        /// DatiRiconoscimento is serialized with the same wrapper rules as Figli and gets the same
        /// empty-to-null treatment when built from the DTO.
        /// </summary>
        [XmlArray(Order = 53)]
        public List<ModelDatiEventoRiconoscimento> DatiRiconoscimento { get; set; }

        [XmlElement(Order = 54)]
        public ModelConsenso ConsensoRiconoscimento { get; set; }

        [XmlElement(Order = 55)]
        public string DescrizioneRitoReligioso { get; set; }

        [XmlElement(Order = 56)]
        public bool RitoRiconosciuto { get; set; }

        [XmlElement(Order = 57)]
        public string SoggettoImpedimento { get; set; }

        [XmlElement(Order = 58)]
        public ModelImpedimento ImpedimentoSposo { get; set; }

        [XmlElement(Order = 59)]
        public ModelImpedimento ImpedimentoSposa { get; set; }

        /// <summary>
        /// These lower-case names go onto the wire exactly as written, because no ElementName is
        /// given. Renaming any such property renames its XML element.
        /// </summary>
        [XmlElement(Order = 60)]
        public string tipoAssistenteSposo { get; set; }

        [XmlElement(Order = 61)]
        public string tipoAssistenteSposa { get; set; }

        [XmlElement(Order = 62)]
        public ModelSoggetto padreSposo { get; set; }

        [XmlElement(Order = 63)]
        public ModelSoggetto padreSposa { get; set; }

        [XmlElement(Order = 64)]
        public ModelSoggetto madreSposo { get; set; }

        [XmlElement(Order = 65)]
        public ModelSoggetto madreSposa { get; set; }

        [XmlElement(Order = 66)]
        public ModelSoggetto assistenteLegaleSposo { get; set; }

        [XmlElement(Order = 67)]
        public ModelSoggetto assistenteLegaleSposa { get; set; }

        [XmlElement(Order = 68)]
        public ModelEnteDichiarante nominaAssistenteLegaleSposo { get; set; }

        [XmlElement(Order = 69)]
        public ModelEnteDichiarante nominaAssistenteLegaleSposa { get; set; }

        [XmlElement(Order = 70)]
        public bool delegaConsolato { get; set; }

        /// <summary>
        /// EnteEstero holds the last Order, 71, so a property appended after it would continue at
        /// 72.
        /// </summary>
        [XmlElement(Order = 71)]
        public ModelEnteDichiarante EnteEstero { get; set; }

        // Implicit conversion to and from ModelMatrimonioDTO
        public static implicit operator ModelMatrimonioDTO(ModelMatrimonio d)
        {
            // A null source maps to a null DTO. Without this guard every d. read below would throw
            // NullReferenceException.
            if (d == null)
            {
                return null;
            }

            // Every scalar and nested property is copied across one to one. Nested models are
            // assigned as they are, and where the DTO's property type differs, the compiler
            // applies the matching user-defined implicit conversion. The two lists are rebuilt
            // with an element-by-element cast into a new list. A null list stays null, and an
            // empty list becomes a new empty list, so emptiness survives this direction. Because
            // ToList creates a fresh list, adding or removing items on the DTO's list later does
            // not change this model's list.
            return new ModelMatrimonioDTO
            {
                LuogoCelebrazione = d.LuogoCelebrazione,
                DataEvento = d.DataEvento,
                OraEvento = d.OraEvento,
                MinutoEvento = d.MinutoEvento,
                Officiante = d.Officiante,
                CognomeOfficiante = d.CognomeOfficiante,
                NomeOfficiante = d.NomeOfficiante,
                OfficianteEvento = d.OfficianteEvento,
                ComprensioneSposo = d.ComprensioneSposo,
                MotivoImpedimentoScritturaSposo = d.MotivoImpedimentoScritturaSposo,
                ComprensioneSposa = d.ComprensioneSposa,
                MotivoImpedimentoScritturaSposa = d.MotivoImpedimentoScritturaSposa,
                NumeroTestimoni = d.NumeroTestimoni,
                Testimone1 = d.Testimone1,
                Testimone2 = d.Testimone2,
                Testimone3 = d.Testimone3,
                Testimone4 = d.Testimone4,
                RuoloSegretario = d.RuoloSegretario,
                SegretarioComunale = d.SegretarioComunale,
                PubblicazioneInPiuComuni = d.PubblicazioneInPiuComuni,
                Pubblicazione1 = d.Pubblicazione1,
                Pubblicazione2 = d.Pubblicazione2,
                RiduzioneTerminiPubblicazione = d.RiduzioneTerminiPubblicazione,
                OmissionePubblicazione = d.OmissionePubblicazione,
                SentenzaOmissionePubblicazione = d.SentenzaOmissionePubblicazione,
                RigettoOpposizione = d.RigettoOpposizione,
                ProvvedimentoRigettoOpposizione = d.ProvvedimentoRigettoOpposizione,
                EstintaOpposizione = d.EstintaOpposizione,
                ProvvedimentoEstinzioneOpposizione = d.ProvvedimentoEstinzioneOpposizione,
                DifettoEta = d.DifettoEta,
                ImpedimentoParentela = d.ImpedimentoParentela,
                DivietoTemporaneo = d.DivietoTemporaneo,
                AutorizzazioneDifettoEta = d.AutorizzazioneDifettoEta,
                AutorizzazioneParentela = d.AutorizzazioneParentela,
                AutorizzazioneDivietoTemporaneo = d.AutorizzazioneDivietoTemporaneo,
                RegimePatrimoniale = d.RegimePatrimoniale,
                Certificato = d.Certificato,
                AttoNascitaSposo = d.AttoNascitaSposo,
                AttoNascitaSposa = d.AttoNascitaSposa,
                SposoInPericoloVita = d.SposoInPericoloVita,
                AccertamentoVolontaSposo = d.AccertamentoVolontaSposo,
                SposaInPericoloVita = d.SposaInPericoloVita,
                AccertamentoVolontaSposa = d.AccertamentoVolontaSposa,
                ComuneDelegante = d.ComuneDelegante,
                NomeComuneDelegante = d.NomeComuneDelegante,
                IdProvinciaComuneDelegante = d.IdProvinciaComuneDelegante,
                SiglaProvinciaComuneDelegante = d.SiglaProvinciaComuneDelegante,
                DataDelega = d.DataDelega,
                TestoDelega = d.TestoDelega,
                DichiaranteMatrimonioReligioso = d.DichiaranteMatrimonioReligioso,
                RiconoscimentoProle = d.RiconoscimentoProle,
                NumeroFigli = d.NumeroFigli,
                Figli = d.Figli?.Select(x => (ModelSoggettoDTO)x).ToList(),
                DatiRiconoscimento = d.DatiRiconoscimento?.Select(x => (ModelDatiEventoRiconoscimentoDTO)x).ToList(),
                ConsensoRiconoscimento = d.ConsensoRiconoscimento,
                DescrizioneRitoReligioso = d.DescrizioneRitoReligioso,
                RitoRiconosciuto = d.RitoRiconosciuto,
                SoggettoImpedimento = d.SoggettoImpedimento,
                ImpedimentoSposo = d.ImpedimentoSposo,
                ImpedimentoSposa = d.ImpedimentoSposa,
                tipoAssistenteSposo = d.tipoAssistenteSposo,
                tipoAssistenteSposa = d.tipoAssistenteSposa,
                padreSposo = d.padreSposo,
                padreSposa = d.padreSposa,
                madreSposo = d.madreSposo,
                madreSposa = d.madreSposa,
                assistenteLegaleSposo = d.assistenteLegaleSposo,
                assistenteLegaleSposa = d.assistenteLegaleSposa,
                nominaAssistenteLegaleSposo = d.nominaAssistenteLegaleSposo,
                nominaAssistenteLegaleSposa = d.nominaAssistenteLegaleSposa,
                delegaConsolato = d.delegaConsolato,
                EnteEstero = d.EnteEstero
            };
        }

        /// <summary>
        /// Builds the serializable model from a DTO. It mirrors the operator above except for how
        /// the two lists are treated.
        /// </summary>
        public static implicit operator ModelMatrimonio(ModelMatrimonioDTO d)
        {
            // The guard keeps a null DTO from being dereferenced below.
            if (d == null)
            {
                // A null DTO yields no model at all, rather than one with MinValue dates and false
                // flags.
                return null;
            }

            // The Figli expression covers three cases. With a null list, d.Figli?.Count is a null
            // int?, null <= 0 is false, and the second branch's ?. yields null again. With an
            // empty list, 0 <= 0 is true, so the result is null. With two children, 2 <= 0 is
            // false, and a new list of two cast elements is returned. DatiRiconoscimento follows
            // the same rule. As a result, a model with an empty list that is converted to a DTO
            // and back returns with null, and the XML then omits that wrapper.
            return new ModelMatrimonio
            {
                LuogoCelebrazione = d.LuogoCelebrazione,
                DataEvento = d.DataEvento,
                OraEvento = d.OraEvento,
                MinutoEvento = d.MinutoEvento,
                Officiante = d.Officiante,
                CognomeOfficiante = d.CognomeOfficiante,
                NomeOfficiante = d.NomeOfficiante,
                OfficianteEvento = d.OfficianteEvento,
                ComprensioneSposo = d.ComprensioneSposo,
                MotivoImpedimentoScritturaSposo = d.MotivoImpedimentoScritturaSposo,
                ComprensioneSposa = d.ComprensioneSposa,
                MotivoImpedimentoScritturaSposa = d.MotivoImpedimentoScritturaSposa,
                NumeroTestimoni = d.NumeroTestimoni,
                Testimone1 = d.Testimone1,
                Testimone2 = d.Testimone2,
                Testimone3 = d.Testimone3,
                Testimone4 = d.Testimone4,
                RuoloSegretario = d.RuoloSegretario,
                SegretarioComunale = d.SegretarioComunale,
                PubblicazioneInPiuComuni = d.PubblicazioneInPiuComuni,
                Pubblicazione1 = d.Pubblicazione1,
                Pubblicazione2 = d.Pubblicazione2,
                RiduzioneTerminiPubblicazione = d.RiduzioneTerminiPubblicazione,
                OmissionePubblicazione = d.OmissionePubblicazione,
                SentenzaOmissionePubblicazione = d.SentenzaOmissionePubblicazione,
                RigettoOpposizione = d.RigettoOpposizione,
                ProvvedimentoRigettoOpposizione = d.ProvvedimentoRigettoOpposizione,
                EstintaOpposizione = d.EstintaOpposizione,
                ProvvedimentoEstinzioneOpposizione = d.ProvvedimentoEstinzioneOpposizione,
                DifettoEta = d.DifettoEta,
                ImpedimentoParentela = d.ImpedimentoParentela,
                DivietoTemporaneo = d.DivietoTemporaneo,
                AutorizzazioneDifettoEta = d.AutorizzazioneDifettoEta,
                AutorizzazioneParentela = d.AutorizzazioneParentela,
                AutorizzazioneDivietoTemporaneo = d.AutorizzazioneDivietoTemporaneo,
                RegimePatrimoniale = d.RegimePatrimoniale,
                Certificato = d.Certificato,
                AttoNascitaSposo = d.AttoNascitaSposo,
                AttoNascitaSposa = d.AttoNascitaSposa,
                SposoInPericoloVita = d.SposoInPericoloVita,
                AccertamentoVolontaSposo = d.AccertamentoVolontaSposo,
                SposaInPericoloVita = d.SposaInPericoloVita,
                AccertamentoVolontaSposa = d.AccertamentoVolontaSposa,
                ComuneDelegante = d.ComuneDelegante,
                NomeComuneDelegante = d.NomeComuneDelegante,
                IdProvinciaComuneDelegante = d.IdProvinciaComuneDelegante,
                SiglaProvinciaComuneDelegante = d.SiglaProvinciaComuneDelegante,
                DataDelega = d.DataDelega,
                TestoDelega = d.TestoDelega,
                DichiaranteMatrimonioReligioso = d.DichiaranteMatrimonioReligioso,
                RiconoscimentoProle = d.RiconoscimentoProle,
                NumeroFigli = d.NumeroFigli,
                Figli = d.Figli?.Count <= 0 ? null : d.Figli?.Select(x => (ModelSoggetto)x).ToList(),
                DatiRiconoscimento = d.DatiRiconoscimento?.Count <= 0 ? null : d.DatiRiconoscimento?.Select(x => (ModelDatiEventoRiconoscimento)x).ToList(),
                ConsensoRiconoscimento = d.ConsensoRiconoscimento,
                DescrizioneRitoReligioso = d.DescrizioneRitoReligioso,
                RitoRiconosciuto = d.RitoRiconosciuto,
                SoggettoImpedimento = d.SoggettoImpedimento,
                ImpedimentoSposo = d.ImpedimentoSposo,
                ImpedimentoSposa = d.ImpedimentoSposa,
                tipoAssistenteSposo = d.tipoAssistenteSposo,
                tipoAssistenteSposa = d.tipoAssistenteSposa,
                padreSposo = d.padreSposo,
                padreSposa = d.padreSposa,
                madreSposo = d.madreSposo,
                madreSposa = d.madreSposa,
                assistenteLegaleSposo = d.assistenteLegaleSposo,
                assistenteLegaleSposa = d.assistenteLegaleSposa,
                nominaAssistenteLegaleSposo = d.nominaAssistenteLegaleSposo,
                nominaAssistenteLegaleSposa = d.nominaAssistenteLegaleSposa,
                delegaConsolato = d.delegaConsolato,
                EnteEstero = d.EnteEstero
            };
        }
    }
}
