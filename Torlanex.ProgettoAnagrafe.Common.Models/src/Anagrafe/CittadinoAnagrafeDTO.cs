using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;

/// <summary>
/// Cittadino Row Data Transferobject
/// </summary>
public class CittadinoAnagrafeDTO : BaseDTO
{

    /// <summary>
    /// ID Scheda Soggetto ANPR
    /// </summary>
    /// <value></value>
    [Display(Name = "Id ANPR")]
    public long IdSchedaSoggettoANPR { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public DateTime CittadinanzaDataValidita { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public string IUN { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public DateTime? DataInizioResidenza { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public bool ResidenzaDallaNascita { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public DatiMTCVDTO DatiMotorizzazioneCivile { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public bool Maggiorenne { get; set; }

    /// <summary>
    /// Validità Data nascita
    /// </summary>
    /// <value></value>
    [Display(Name = "Validità Data nascita")]
    public TipoData NascitaDataTipo { get; set; }

    /// <summary>
    /// Codice Individuale
    /// </summary>
    /// <value></value>
    [Display(Name = "Codice Individuale")]
    public int Codice { get; set; }
    /// <summary>
    /// Codice Fiscale
    /// </summary>
    /// <value></value>
    [Display(Name = "Codice Fiscale")]
    public string CodiceFiscale { get; set; }
    /// <summary>
    /// Cognome
    /// </summary>
    /// <value></value>
    public string Cognome { get; set; }
    /// <summary>
    /// Nome
    /// </summary>
    /// <value></value>
    public string Nome { get; set; }

    /// <summary>
    /// Sesso
    /// </summary>
    /// <value></value>
    public TipoSesso Sesso { get; set; } = TipoSesso.NonDefinito;
    /// <summary>
    /// Padre
    /// </summary>
    /// <value></value>
    public CittadinoAnagrafeDTO Padre { get; set; }
    /// <summary>
    /// Cognome
    /// </summary>
    /// <value></value>
    [Display(Name = "Paternità Cognome")]
    public string PadreCognome { get; set; }
    /// <summary>
    /// Nome
    /// </summary>
    /// <value></value>
    [Display(Name = "Nome")]
    public string PadreNome { get; set; }
    /// <summary>
    /// Madre
    /// </summary>
    /// <value></value>
    public CittadinoAnagrafeDTO Madre { get; set; }
    /// <summary>
    /// Cognome
    /// </summary>
    /// <value></value>
    [Display(Name = "Maternità Cognome")]
    public string MadreCognome { get; set; }
    /// <summary>
    /// Nome
    /// </summary>
    /// <value></value>
    [Display(Name = "Nome")]
    public string MadreNome { get; set; }

    /// <summary>
    /// Coniuge
    /// </summary>
    /// <value></value>
    public int ConiugeCodice { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    [Display(Name = "Data di Nascita")]
    public DateTime? NascitaData { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    [Display(Name = "Perfezionata il")]
    public DateTime? NascitaDataPerfezionamento { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    [Display(Name = "Comune di Nascita")]
    public ComuniDTO NascitaComune { get; set; }

    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public AttoDTO NascitaAtti { get; set; }

    /// <summary>
    /// Residenza
    /// </summary>
    /// <value></value>
    [Display(Name = "Comune di Residenza")]
    public TipoResidenza Risiede { get; set; }
    /// <summary>
    /// InVita
    /// </summary>
    /// <value></value>
    public TipoInVita InVita { get; set; }
    /// <summary>
    /// Professione
    /// </summary>
    /// <value></value>
    public ProfessioniDTO Professione { get; set; }
    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    [Display(Name = "Titolo di Studio")]
    public TitoliDiStudioDTO TitoloStudio { get; set; }
    /// <summary>
    /// Pratica in corso
    /// </summary>
    /// <value></value>
    public bool PraticaInCorso { get; set; }
    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    public StatoDTO Cittadinanza { get; set; }
    /// <summary>
    /// 
    /// </summary>
    /// <value></value>
    [Display(Name = "Comune AIRE")]
    public TipoAIRE AIRE { get; set; }
}
