/*
 * Adds to the transcription base the birth data: who requests the transcription, where the birth
 * happened, and whether the child is of unknown parents. It also covers a parent's surname change
 * with its measure, prefecture and date, the choice of surname and name with any added parts, the
 * expressed wish, an institute, and paternal recognition by judgement.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelTrascrizioneNascitaDTO : ModelTrascrizioneDTO
{
    // Tipologia Richiedente
    public string TipoRichiedente { get; set; }
    public string TipoLuogoNascita { get; set; }
    public string SpecificaLuogoNascita { get; set; }
    public string DescrizioneTipoRichiedente { get; set; }
    public string tipoRiconoscimento { get; set; }



    // Dati generali
    public bool FiglioDiIgnoti { get; set; }

    // Genitore Muta Cognome
    public string GenitoreMutazioneCognome { get; set; }
    public string ProvvedimentoCambioCognome { get; set; }

    public ModelEnteDichiaranteDTO Prefettura { get; set; }
    /// <summary>
    /// This is non-nullable, so when there is no surname-change measure the date stays at
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DataProvvedimentoCambioCognome { get; set; }

    // Genitore muta cognome: Morto | Irreperibile | Indisponibile temporaneo
    public string TipoMutazioneCognome { get; set; }
    public string VecchioCognomeGenitore { get; set; }

    // Scelta cognome
    public string SceltaCognome { get; set; }
    public string NuovoCognome { get; set; }
    public string NuovoNome { get; set; }

    public string CognomeAggiunto { get; set; }
    public string NomeAggiunto { get; set; }

    public string VolontaEspressa { get; set; }

    public ModelEnteDichiaranteDTO Istituto { get; set; }

    public ModelAttoCollegatoDTO AttoCambioCognomeGenitore { get; set; }

    public bool RiconoscimentoPaternoConSentenza { get; set; }
}
