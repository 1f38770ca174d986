/*
 * Describes an ente by name and role, located by comune, provincia and nazione (each as an
 * identifier plus a display name), with an address, a DataTrascrizione and document references.
 * Elsewhere it is the type of Certificato, SentenzaTribunale, the Autorizzazione fields and the
 * attoNotarileConsenso fields, and ModelEnteEsteroDTO extends it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelEnteDichiaranteDTO : BaseDTO
    {
        public string? TipologiaTrascrizione { get; set; } = null;
        public string? RuoloEnteDichiarante { get; set; }
        public string NomeEnte { get; set; }
        public string? IdComuneEnte { get; set; } = null;
        public string? NomeComuneEnte { get; set; } = null;
        public string? IdProvinciaEnte { get; set; } = null;
        public string? SiglaProvinciaEnte { get; set; } = null;
        public string? NazioneEnte { get; set; } = null;
        public string? NomeNazioneEnte { get; set; } = null;
        public string? IndirizzoEnte { get; set; } = null;
        /// <summary>
        /// NomeEnte and DataTrascrizione are the only non-nullable members, and the date reads as
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime DataTrascrizione { get; set; }
        public string? Descrizione { get; set; } = null;
        public string? EstremiDocumento { get; set; } = null;
    }
}
