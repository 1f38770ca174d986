/*
 * Holds the full settings of one election: its identity, date, duration and the kinds of vote it
 * covers. It also carries the voting hours, prefectural circular references, scrutineer counts and
 * compensations, the Chiusa flag and the list of comuni involved.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ElezioneDTO : BaseDTO
    {
        
        public bool ScrutatoriUsaLeggeRegionaleSicilia { get; set; }
        
        /// <summary>
        /// The compensations are doubles, while ScrutatoriRowDTO.Compenso is a decimal, so copying
        /// between them needs an explicit cast.
        /// </summary>
        public double CompensoPresidenteSeggio { get; set; }
        
        public double CompensoPresidenteSeggioSpeciale { get; set; }
       
        public double CompensoSegretario { get; set; }
        
        public double CompensoScrutatore { get; set; }
       
        public double CompensoScrutatoreSeggioSpeciale { get; set; }
       
        public bool PrevedeBallottaggio { get; set; }
       
        /// <summary>
        /// The ids and counts are non-nullable ints and read 0 when they are not set.
        /// </summary>
        public int IDVerbaleNominaScrutatori { get; set; }
       
        public int ScrutatoriPerSezioneSpeciale { get; set; }
       
        public int ScrutatoriPerSezione { get; set; }
        
        public string Decreti { get; set; }

        public DateTime? CircolarePrefettiziaData { get; set; }
        
        public string CircolarePrefettiziaNr { get; set; }
        
        /// <summary>
        /// Comuni has no initializer and is null until assigned, so code that iterates it must set
        /// it or check it first.
        /// </summary>
        public List<ComuneElezioneRowDTO> Comuni { get; set; }
        
        /// <summary>
        /// The times are nullable here but not in ElezioniRowDTO, so mapping to a row needs a value
        /// for each null.
        /// </summary>
        public DateTime? UltimoGiornoOrarioDal { get; set; }

        public DateTime? UltimoGiornoOrarioAl { get; set; }

        public DateTime? OrarioDal { get; set; }

        public DateTime? OrarioAl { get; set; }

        public bool AmministrativeAltroComune { get; set; }

        public bool AmministrativeAltroComuneTutti { get; set; }

        public bool Chiusa { get; set; }

        public DateTime? Data { get; set; }

        public int Codice { get; set; }

        public string Descrizione { get; set; }

        /// <summary>
        /// GGDurata is an int here and a short in ElezioniRowDTO. Narrowing needs a cast, and a
        /// value above 32767 would not fit.
        /// </summary>
        public int GGDurata { get; set; }

        /// <summary>
        /// Politiche, Amministrative, Referendum and Europee are independent bools, so several can
        /// be true at once. The comunali, regionali and suppletive sub-flags further down are
        /// separate members as well.
        /// </summary>
        public bool Politiche { get; set; }

        public bool Amministrative { get; set; }

        public bool Referendum { get; set; }

        public bool Europee { get; set; }

        public DateTime? ScrutatoriConvocazioneDataOra { get; set; }

        public string Note { get; set; }

        public DateTime? DataRiferimento18_25 { get; set; }

        public bool AmministrativeElezioniComunali { get; set; }

        public bool AmministrativeElezioniRegionali { get; set; }        

        public bool PoliticheSuppletiveCamera { get; set; }
        
        public bool PoliticheSuppletiveSenato { get; set; }

    }
}
