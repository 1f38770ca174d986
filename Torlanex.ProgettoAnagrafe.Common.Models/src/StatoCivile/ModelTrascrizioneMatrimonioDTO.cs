/*
 * Adds to the transcription base the officiant's title and the officiant as a full subject record.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelTrascrizioneMatrimonioDTO : ModelTrascrizioneDTO
{
    public string TitoloOfficiante { get; set; }
    public ModelSoggettoDTO Officiante { get; set; }
}
