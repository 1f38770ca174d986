/*
 * Shared carriers for ANPR calls: an error entry, a bundle of base information, a date interval
 * and a practice reference. InformazioniBaseArgsDTO nests CertificatoDatiDTO and DatiPraticaDTO,
 * so building it means filling those objects as well; left unset, they stay null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

/// <summary>
/// Error entry with a Warning flag, raw xml and message text, and a citizen id that is 0 when none
/// is set.
/// </summary>
public class ErroriDTO : BaseDTO
{
    public bool Warning { get; set; }
    public string xml { get; set; }
    public string message { get; set; }
    
    public int idcittadino { get; set; }
}

/// <summary>
/// Its integer and date fields default to 0 and DateTime.MinValue, and its enum fields default to
/// their zero value. The only field allowing a clean "not set" state is a string or object left
/// null.
/// </summary>
public class InformazioniBaseArgsDTO : BaseDTO
{
    public CertificatoDatiDTO CertificatoDati { get; set; }
    public string IdPostazione { get; set; }
    public string IdOperazione { get; set; }
    public string CF_Operatore { get; set; }
    public Ambiente Ambiente { get; set; }
    public int IdComune { get; set; }
    public string ISTAT { get; set; }
    public string CodDestinatario { get; set; }
    public TipoOperazione TipoOperazione { get; set; }
    public DateTime DataDecorrenza { get; set; }
    public TipoComunicazione TipoComunicazione { get; set; }
    public int IdIstruttoriaRiferimento { get; set; }
    public string ProtocolloComune { get; set; }
    public DateTime DataProtocolloComune { get; set; }
    public DateTime dataDefinizionePratica { get; set; }
    public DatiPraticaDTO Pratica { get; set; }
    public bool Forza05 { get; set; }
    public string PrefissoIdOperazione { get; set; }
}

/// <summary>
/// Start and end of a range. Neither date is nullable, so an unset end reads as DateTime.MinValue.
/// </summary>
public class IntervalloDateDTO : BaseDTO
{
    public DateTime DaInt { get; set; }
    public DateTime AInt { get; set; }
}

public class DatiPraticaDTO : BaseDTO
{
    public int IdPratica { get; set; }
    public int Fase { get; set; }
    public int IdCittadino { get; set; }
}
