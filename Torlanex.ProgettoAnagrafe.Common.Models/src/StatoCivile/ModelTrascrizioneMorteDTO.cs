/*
 * Adds to the transcription base the death data: the last known place and its date, the kind of
 * disappearance, a presumed-death judgement and annotation, and the deceased's birth record.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelTrascrizioneMorteDTO : ModelTrascrizioneDTO
{
    public DateTime DataUltimoLuogo { get; set; }

    /// <summary>
    /// null | C (Comunicazione) | S (Sentenza)
    /// </summary>
    public string TipoScomparsa { get; set; }
    public ModelLuogoDTO UltimoLuogo { get; set; }
    public ModelEnteDichiaranteDTO SentenzaMortePresunta { get; set; }
    public ModelAttoCollegatoDTO AnnotazioneMortePresunta { get; set; }

    public ModelAttoCollegatoDTO AttoNascitaDeceduto { get; set; }
}
