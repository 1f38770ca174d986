/*
 * Extends the transcription base with citizenship data: the assessment date and outcome, several
 * measure and judgement dates, a ministry Pec address, a further citizenship given as id plus
 * name, a notice decree, and which parent holds citizenship. The base fields, such as AttoEstero,
 * come through inheritance.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelTrascrizioneCittadinanzaDTO : ModelTrascrizioneDTO
{
    public DateTime DataAccertamento { get; set; }
    public string EsitoAccertamento { get; set; }

    public DateTime DataProvvedimentoSindaco { get; set; }

    public DateTime DataMatrimonio { get; set; }

    public DateTime DataEfficaciaProvvedEstero { get; set; }

    public DateTime NumeroProtocollo { get; set; }

    public DateTime DataPassaggioGiudicato { get; set; }

    public string PecMinistero { get; set; }

    public string IdUlterioreCittadinanza { get; set; }
    public string UlterioreCittadinanza { get; set; }

    public ModelEnteDichiaranteDTO DecretoIntimazione { get; set; }

    public string GenitoreConCittadinanza { get; set; } // MADRE | PADRE
}
