using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

/// <summary>
/// Civil union transcription, with the officiant's title and data as in the marriage transcription.
/// </summary>
public class ModelTrascrizioneUnioneCivileDTO : ModelTrascrizioneDTO
{
    public string TipoTrascrizione { get; set; } // Matrimonio | Solo Atto | Convenzione Negoziata | Provvedimento Autorit� Giudiziaria
    public string TitoloOfficiante { get; set; }
    public ModelSoggettoDTO Officiante { get; set; }
}
