/*
 * Groups a citizen's residence permit data: numeric identifiers and counters, a status,
 * descriptive strings and six dates. PermessoSoggiornoTipo and PermessoSoggiornoDefinizione are
 * declared nullable, so they are the only members here where an absent value can be told apart
 * from a set one.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;

public class PermessoSoggiornoCittadino
{
    public int PermessoSoggiornoId { get; set; }
    public StatusAnagrafe PermessoSoggiornoStatus { get; set; }
    public Tipo? PermessoSoggiornoTipo { get; set; }
    public Boolean PermessoSoggiorno { get; set; }
    public string PermessoSoggiornoDescrizioneTipologia { get; set; }
    public bool ResidenzaAttualeObbligatoria { get; set; }
    public int PermessoSoggiornoAttestazioneComune { get; set; }
    public int PermessoSoggiornoAttestazioneNr { get; set; }
    public int PermessoSoggiornoNr { get; set; }
    public int PermessoSoggiornoQuestura { get; set; }
    public string PermessoSoggiornoMotivoRilascio { get; set; }
    /// <summary>
    /// These dates are non-nullable, so any date that is never assigned reads as DateTime.MinValue,
    /// not null.
    /// </summary>
    public DateTime PermessoSoggiornoAttestazioneData { get; set; }
    public DateTime PermessoSoggiornoData { get; set; }
    public DateTime PermessoSoggiornoDataIngresso { get; set; }
    public DateTime PermessoSoggiornoDataRinnovo { get; set; }
    public DateTime PermessoSoggiornoDataPerfezionamento { get; set; }
    public DateTime PermessoSoggiornoDataScadenza { get; set; }
    public TipoDefinizione? PermessoSoggiornoDefinizione { get; set; }
}
