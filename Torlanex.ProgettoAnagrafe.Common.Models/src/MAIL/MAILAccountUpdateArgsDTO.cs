/*
 * Arguments for changing a mail account: the insert arguments' members without Codice, with both
 * ports again typed as strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

public class MAILAccountUpdateArgsDTO : BaseDTO
{
    public string Descrizione { get; set; }
    public bool PEC { get; set; }
    public bool SMTPUsa { get; set; }
    public string SMTPServer { get; set; }
    /// <summary>
    /// A string port can arrive empty or non-numeric, and nothing here prevents that.
    /// </summary>
    public string SMTPPorta { get; set; }
    public bool SMTPSSL { get; set; }
    public string SMTPUtente { get; set; }
    public string SMTPPassword { get; set; }
    public bool POP3Usa { get; set; }
    public string POP3Server { get; set; }
    public string POP3Porta { get; set; }
    public bool POP3SSL { get; set; }
    public string POP3Utente { get; set; }
    public string POP3Password { get; set; }
    public string IndirizzoEMAIL { get; set; }
    public string NomeVisualizzato { get; set; }
    public string Cartella { get; set; }
    public bool SMTPHELO { get; set; }
    public bool SMTPTLS { get; set; }
    public TipoAccount Tipo { get; set; }
}
