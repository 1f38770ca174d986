/*
 * Describes a mail account: its code and description, separate SMTP and POP3 connection settings
 * with credentials, sender address and display name, a folder and the account type.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

public class MAILAccountDTO : BaseDTO
{
    public string Codice { get; set; }
    public string Descrizione { get; set; }
    /// <summary>
    /// These "= false" initializers restate the bool default, and SMTPHELO and SMTPTLS get the same
    /// false value implicitly.
    /// </summary>
    public bool PEC { get; set; } = false;
    public bool SMTPUsa { get; set; } = false;
    public string SMTPServer { get; set; }
    /// <summary>
    /// Ports are int here, while the insert and update args carry them as strings, so moving values
    /// between them needs a conversion.
    /// </summary>
    public int SMTPPorta { get; set; }
    public bool SMTPSSL { get; set; } = false;
    public string SMTPUtente { get; set; }
    public string SMTPPassword { get; set; }
    public bool POP3Usa { get; set; } = false;
    public string POP3Server { get; set; }
    public int POP3Porta { get; set; }
    public bool POP3SSL { get; set; } = false;
    public string POP3Utente { get; set; }
    public string POP3Password { get; set; }
    public string IndirizzoEMAIL { get; set; }
    public string NomeVisualizzato { get; set; }
    public string Cartella { get; set; }
    public bool SMTPHELO { get; set; }
    public bool SMTPTLS { get; set; }
    public TipoAccount Tipo { get; set; }
}
