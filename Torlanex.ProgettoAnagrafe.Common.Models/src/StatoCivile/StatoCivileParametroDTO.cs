/*
 * Settings for printing civil-status acts and for the ANSC connection: page margins and their
 * reductions, A3 and A4 layout flags, strings for civil and Catholic marriage rites, a
 * birth-notice register code, and certificate details. No property has a validation attribute, so
 * null strings and any int values pass.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class StatoCivileParametroDTO : BaseDTO
{
    /// <summary>
    /// The display names link each left margin to the side of the occhiello and each top margin to
    /// a sheet and print layout; this class does not fix a unit.
    /// </summary>
    [Display(Name = "Margine sinistro con occhiello destro")]
    public int MargineSinistroOcchielloDestro { get; set; }

    [Display(Name = "Margine sinistro con occhiello sinistro")]
    public int MargineSinistroOcchielloSinistro { get; set; }

    [Display(Name = "Margine superiore su Fogli Standard oppure su Mezzi Fogli con Stampa Superiore")]
    public int MargineSuperioreStandard { get; set; }

    [Display(Name = "Margine superiore su Mezzi Fogli con Stampa Inferiore")]
    public int MargineSuperioreStampaInferiore { get; set; }
    
    [Display(Name = "Rito Civile")]
    public string AttoMatrimonioRitoCivile { get; set; }

    [Display(Name = "Rito Cattolico")]
    public string AttoMatrimonioRitoCattolico { get; set; }
    
    [Display(Name = "Registro Comunicazioni Nascita")]
    [ParameterCrud(Value = "")]
    public string RegistroComunicazioniNascita { get; set; }

    /// <summary>
    /// UsaStampaAttiA3 and UsaStampaAttiA4 are independent flags, and nothing here stops both from
    /// being true at once.
    /// </summary>
    [Display(Name = "Usa Atto Carta Formato A3")]
    public bool UsaStampaAttiA3 { get; set; }

    /// <summary>
    /// The three reductions start at 0 explicitly, and nothing here rejects negative values.
    /// </summary>
    [Display(Name = "Riduzione Margine Destro")]
    public int RiduzioneMargineDestro { get; set; } = 0;

    [Display(Name = "Riduzione Margine Inferiore")]
    public int RiduzioneMargineInferioreStardard { get; set; } = 0;

    [Display(Name = "Riduzione Margine Inferiore con stampa Inferiore")]
    public int RiduzioneMargineInferioreStampaInferiore { get; set; } = 0;

    [Display(Name = "Non stampare Cornice e Titolo")]
    public bool A3EscludiStampaCornice { get; set; }

    [Display(Name = "Usa esclusivamente nuovo formato Atto Carta A4")]
    public bool UsaStampaAttiA4 { get; set; }

    [Display(Name = "Non stampare bordi")]
    public bool A4NonStampareBordi { get; set; }

    [Display(Name = "Non stampare definizione atto")]
    public bool A4NonStampareDefinizione { get; set; }

    [Display(Name = "Usa indici Carta Formato A4")]
    public bool UsaStampaIndiciA4 { get; set; }

    /// <summary>
    /// Typed by the Ambiente enum, so it can only hold one of that enum's values.
    /// </summary>
    [Display(Name = "Sato Attuale")]
    public Ambiente ANSCAmbiente { get; set; }

    [Display(Name = "Percorso Certificato")]
    public string ANSCCertificatoPercorso { get; set; }

    [Display(Name = "Password Certificato")]
    public string ANSCCertificatoPassword { get; set; }

    [Display(Name = "Id Postazione")]
    public string ANSCCertificatoIdPostazione { get; set; }

    [Display(Name = "Codice Fiscale Operatore")]
    public string ANSCCertificatoCFOperatore { get; set; }


    [Display(Name = "IdVersion Atti ANSC Standard")]
    public string IdVersion { get; set; }
}
