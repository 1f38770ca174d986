/*
 * A full mail record: IDs, account, type, dates, sender and recipient, subject, body text and body
 * object, priority, message IDs, read and status fields, and protocol year and number.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

public class MailDataRowDTO : BaseDTO
{
    public int ID { get; set; }
    public int IDDocumentale { get; set; }
    public string Account { get; set; }
    /// <summary>
    /// Tipo, Priorita and Status are short codes whose meanings are not defined in this type.
    /// </summary>
    public short Tipo { get; set; }
    public DateTime Data { get; set; }
    public DateTime DataMessaggio { get; set; }
    public string Mittente { get; set; }
    public string Destinatario { get; set; }
    public string Oggetto { get; set; }
    public bool Risposta { get; set; }
    public bool Allegati { get; set; }
    public string Testo { get; set; }
    public string BodyObject { get; set; }
    public short Priorita { get; set; }
    public string MessageID { get; set; }
    public bool Letta { get; set; }
    public short Status { get; set; }
    public DateTime StatusData { get; set; }
    public string MessageIDOrigine { get; set; }
    public int ProtocolloAnno { get; set; }
    public int ProtocolloNumero { get; set; }
}
