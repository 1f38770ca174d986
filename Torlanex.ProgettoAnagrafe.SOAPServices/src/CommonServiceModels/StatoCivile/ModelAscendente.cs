/*
 * Extends ModelSoggetto with GradoDiParentela and DataMorte for the SOAP contract, and converts it
 * both ways to ModelAscendenteDTO. XmlSerializer writes the inherited elements before these two,
 * in the Order shown, and puts them under the namespace below. The implicit operators let service
 * code assign a model to a DTO variable, or the reverse, without a cast. Each operator maps null
 * to null. Otherwise it builds a new object by copying each listed property and hands nested
 * values to their own types' conversions.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// The namespace is part of the wire contract, so changing it changes the XML that clients must
    /// send and will receive.
    /// </summary>
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelAscendente : ModelSoggetto
    {
        /// <summary>
        /// Order fixes the element sequence. XmlSerializer rejects a type in which some serialized
        /// members carry Order and others do not, so any new property here needs an Order too.
        /// </summary>
        [XmlElement(Order = 0)]
        public string GradoDiParentela { get; set; }
        /// <summary>
        /// A non-nullable DateTime is always written. When the element is absent on input, the
        /// property keeps default(DateTime), which is DateTime.MinValue, so "not sent" cannot be
        /// told apart from that value.
        /// </summary>
        [XmlElement(Order = 1)]
        public DateTime DataMorte { get; set; }

        /// <summary>
        /// Model to DTO: a null source gives null, not an empty DTO. Otherwise the two own fields,
        /// then the inherited fields, are copied one by one, so a property added to either side is
        /// dropped until it is listed here.
        /// </summary>
        public static implicit operator ModelAscendenteDTO?(ModelAscendente? d) => d == null ? null : new()
        {
            GradoDiParentela = d.GradoDiParentela,
            DataMorte = d.DataMorte,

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

            DocumentoRiconoscimento = (ModelDocumentoRiconoscimentoDTO?)d.DocumentoRiconoscimento,
            Recapito = (ModelRecapitoDTO?)d.Recapito,
            LocalitaEsteraNascita = (ModelRecapitoDTO?)d.LocalitaEsteraNascita
        };
        /// <summary>
        /// DTO to model mirrors the list above. DocumentoRiconoscimento, Recapito and
        /// LocalitaEsteraNascita go through the model types' own implicit operators, so their
        /// results depend on those conversions.
        /// </summary>
        public static implicit operator ModelAscendente?(ModelAscendenteDTO? d) => d == null ? null : new()
        {
            GradoDiParentela = d.GradoDiParentela,
            DataMorte = d.DataMorte,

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

            DocumentoRiconoscimento = (ModelDocumentoRiconoscimento?)d.DocumentoRiconoscimento,
            Recapito = (ModelRecapito?)d.Recapito,
            LocalitaEsteraNascita = (ModelRecapito?)d.LocalitaEsteraNascita
        };
    }
}
