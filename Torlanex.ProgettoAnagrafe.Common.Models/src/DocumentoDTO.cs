/*
 * Describes a document to produce or send: type and phase, certificate code and copies, preview,
 * print, digital-signature and cancellation flags, e-mail status, recipients and type, extra
 * parameters in Options, and the user, workstation and module.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class DocumentoDTO : BaseDTO
{
    public int ID { get; set; }

    /// <summary>
    /// Image is typed object[], so each element must be cast when read.
    /// </summary>
    public object[]? Image { get; set; }

	public DateTime Data { get; set; }

    public TipoDocumento Tipo { get; set; }

    public int IDTipo { get; set; }

    public FasePratiche Fase { get; set; }
    public string PraticheCertificazioneCodice { get; set; }

	public int CertificatoCodice { get; set; }

	public int NrCopie { get; set; }

	public bool FirmatoDigitalmente { get; set; }

	public bool Anteprima { get; set; }

	public bool Stampa { get; set; }

	public bool Annullata { get; set; }

	/// <summary>
	/// Query and EMailDestinatari are non-nullable strings without initializers, so both are null
	/// on a new instance.
	/// </summary>
	public string Query { get; set; }
	public int IDEnteEsterno { get; set; }

	public EMailStatus EMail { get; set; }
	public string EMailDestinatari { get; set; }
	public DateTime EMailInvioData { get; set; }

	public EmailTipo EMailTipo { get; set; }
	public DocumentoOptionsDTO? Options { get; set; }
	public string? Utente { get; set; }
	public string? Postazione { get; set; }
	public TipoModulo Modulo { get; set; }
	public bool Scartato { get; set; }		
}
