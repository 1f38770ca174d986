using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

/// <summary>
/// Has the same members as MailByIDCittadinoRowDTO but is a separate type sharing only BaseDTO, so
/// a change to one does not reach the other.
/// </summary>
public class MailByIDRiferimentoDocumentaleRowDTO : BaseDTO
{
    public int ID { get; set; }
    public DateTime Data { get; set; }
    public DateTime DataMessaggio { get; set; }
    public string Destinatario { get; set; }
    public string Oggetto { get; set; }
    public string Tipo { get; set; }
    public string Pratica { get; set; }
    public string Certificato { get; set; }
    [Display(Name = "Firmato Digitalmente")]
    public bool FirmatoDigitalmente { get; set; }
    public int IDDocumento { get; set; }
}
