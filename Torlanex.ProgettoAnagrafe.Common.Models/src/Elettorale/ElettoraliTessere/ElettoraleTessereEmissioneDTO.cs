/*
 * Form model for issuing a tessera to one elector, grouped into the vecchia tessera, nuova tessera
 * and scelta lotto regions. It also carries the App IO choice together with the service key,
 * template and message texts. Display attributes supply the labels, and IDCittadino carries a
 * Required attribute with its own error message.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class ElettoraleTessereEmissioneDTO : BaseDTO
{
    [Display(Name = "Elettore")]
    [Required(ErrorMessage = "Il campo Elettore è obbligatorio!")]
    public int IDCittadino { get; set; }

    [Display(Name = "Rilascio Nuova Tessera")]
    public bool RilascioNuovaTessera { get; set; }

    [Display(Name = "Comunica Tramite App Io")]
    public bool ComunicaTramiteAppIo { get; set; }

    /// <summary>
    /// These carry no validation attributes, so ChiaveServizio, SceltaTemplate and the message
    /// texts accept any value, including 0 and null.
    /// </summary>
    public int ChiaveServizio { get; set; }
    public int SceltaTemplate { get; set; }
    public string TitoloMessaggio { get; set; }
    public string TestoMessaggio { get; set; }

    #region  vecchia tessera

    [Display(Name = "Nr")] public string VecchiaTesseraNr { get; set; }

    /// <summary>
    /// Nullable, unlike the nuova tessera DataEmissione, so when there is no previous date it stays
    /// null.
    /// </summary>
    [Display(Name = "Data Emissione")] public DateTime? VecchiaTesseraEmissione { get; set; }

    [Display(Name = "Stato")] public string VecchiaTesseraStato { get; set; }

    [Display(Name = "È un Duplicato")] public bool VecchiaTesseraDuplicato { get; set; }

    [Display(Name = "In Corso di Validità")]
    public bool VecchiaTesseraValida { get; set; }

    [Display(Name = "Motivo Annullo")] public string MotivoAnnullo { get; set; }

    #endregion

    #region nuova tessera

    [Display(Name = "Nr Tessera in Stampa")]
    public int NrTesseraStampa { get; set; }

    [Display(Name = "Data Emissione")] public DateTime DataEmissione { get; set; }
    [Display(Name = "Motivo Rilascio")] public string MotivoRilascio { get; set; }

    #endregion

    #region scelta lotto

    [Display(Name = "Scelta Lotto")]
    public int IDLotto { get; set; }

    /// <summary>
    /// Prima and Ultima carry no validation attributes, so any int, including 0, passes model
    /// validation.
    /// </summary>
    public int Prima { get; set; }
    public int Ultima { get; set; }

    #endregion
}
