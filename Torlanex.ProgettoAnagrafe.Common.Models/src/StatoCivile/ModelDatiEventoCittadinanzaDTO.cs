/*
 * Collects the event data in one flat record: nested subjects for ParenteDiretto, Coniuge and
 * Delegato, residence as a provincia and comune code plus name, decree and oath details, and
 * employer fields. Every string and object reference is nullable while every DateTime and bool is
 * not, so unset dates read as DateTime.MinValue and unset flags as false.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiEventoCittadinanzaDTO : BaseDTO
    {
        public bool IntestatarioApolide { get; set; }
        /// <summary>
        /// ParenteDiretto is a ModelAscendenteDTO, so it carries the ModelSoggettoDTO fields plus
        /// GradoDiParentela and DataMorte.
        /// </summary>
        public ModelAscendenteDTO? ParenteDiretto { get; set; }
        public string? IndirizzoPostaAutorità { get; set; }
        public string? InfoResidenzaBiennale { get; set; }
        public DateTime DataAcquisizioneCittadinanza { get; set; }
        public string? IdUlterioreCittadinanza { get; set; }
        public string? UlterioreCittadinanza { get; set; }
        public string? TipoImpiego { get; set; }
        public string? NazioneImpiego { get; set; }
        public string? MotivoPerditaCittadinanza { get; set; }
        public string? TempoAssunzione { get; set; }
        public string? TipoResidenza { get; set; }
        public string? IdProvinciaResidenza { get; set; }
        public string? ProvinciaResidenza { get; set; }
        public string? IdComuneResidenza { get; set; }
        public string? ComuneResidenza { get; set; }
        /// <summary>
        /// Setting only IdComuneResidenza and ComuneResidenza still leaves DataInizioResidenza at
        /// 0001-01-01, so the type alone cannot tell a missing date from a given one.
        /// </summary>
        public DateTime DataInizioResidenza { get; set; }
        public string? TipoPerditaPerMatrimonio { get; set; }
        public ModelSoggettoDTO? Coniuge { get; set; }
        public string? RiassuntoDichiarazione { get; set; }
        public bool PresenzaInteressato { get; set; }
        public ModelSoggettoDTO? Delegato { get; set; }
        public string? EstremiDecretoConferimento { get; set; }
        /// <summary>
        /// These decree and oath dates are independent fields, and nothing here orders
        /// DataDecretoConferimento, DataRegistrazioneDecreto, DataNotificaDelDecreto and
        /// DataGiuramento.
        /// </summary>
        public DateTime DataDecretoConferimento { get; set; }
        public DateTime DataRegistrazioneDecreto { get; set; }
        public DateTime DataNotificaDelDecreto { get; set; }
        public DateTime DataGiuramento { get; set; }
        public string? EstremiGiuramento { get; set; }
        public DateTime DataAssunzione { get; set; }
        /// <summary>
        /// DatoreEstero is a bool kept separate from NomeDatoreLavoro, so a name can be present
        /// while the flag is false.
        /// </summary>
        public bool DatoreEstero { get; set; }
        public string? NomeDatoreLavoro { get; set; }
        public string? TipoEventoCittadinanza { get; set; }
    }
}
