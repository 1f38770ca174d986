/*
 * Holds the AIRE data of one household: creation dates and TipoGenerazioneAIRE motive, consulate,
 * foreign address parts and comune, and the family code.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class DatiNucleoAIREDTO : BaseDTO
{
    public int IDNucleo { get; set; }

    public DateTime CreazioneData { get; set; }

    public DateTime CreazioneDataPerfezionamento { get; set; }

	public TipoGenerazioneAIRE CreazioneMotivo { get; set; }

    public int IDConsolato { get; set; }

    public string? ProvinciaContea { get; set; }

    public string Presso { get; set; }

    public string? Indirizzo { get; set; }

    public string? Civico { get; set; }

    public string? CAP { get; set; }        

    public int IDComuneEstero { get; set; }

    /// <summary>
    /// The formatted family code is kept beside the numeric CodiceFamiglia, and nothing here keeps
    /// the two in step.
    /// </summary>
    public string? CodiceFamigliaFormattato { get; set; }

    public int CodiceFamiglia { get; set; }
}
