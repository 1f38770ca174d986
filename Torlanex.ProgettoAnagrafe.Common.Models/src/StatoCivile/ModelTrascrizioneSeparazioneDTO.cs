/*
 * Adds to the transcription base the separation data: whether a private citizen delivered it, the
 * marriage record, an ecclesiastical judgement and the kind of change to the marriage.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelTrascrizioneSeparazioneDTO : ModelTrascrizioneDTO
{
    // Dichiarazione Provvedimento Separazione
    public bool RicevutaDaPrivatoCittadino { get; set; }
    public ModelAttoCollegatoDTO AttoMatrimonio { get; set; }
    public ModelEnteDichiaranteDTO SentenzaEcclesiastica { get; set; }

    public string TipoModificaMatrimonio { get; set; }
}
