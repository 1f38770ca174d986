/*
 * Describes a household: its codes and ANPR ID, the IntestatarioScheda as a CittadinoAnagrafeDTO,
 * creation and deletion dates with their perfection dates and motives, a deletion counter, closed
 * and pending-practice flags, its TipoNucleo and optional AIRE data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

public partial class NucleoDTO : BaseDTO
{
    /// <summary>
    /// Dati AIRE
    /// </summary>
    public DatiNucleoAIREDTO? DatiAIRE { get; set; }
    public int CodiceFamiglia { get; set; }

    public int IdANPR{ get; set; }

    public CittadinoAnagrafeDTO? IntestatarioScheda { get; set; }
    public int Codice { get; set; }
    public DateTime CreazioneData { get; set; }

    public DateTime CreazionePerfezionamento { get; set; }

    /// <summary>
    /// A short code here, while DatiNucleoAIREDTO types its own CreazioneMotivo as
    /// TipoGenerazioneAIRE.
    /// </summary>
    public short CreazioneMotivo { get; set; }

    public DateTime EliminazioneData { get; set; }

    public DateTime EliminazionePerfezionamento { get; set; }

    public string? EliminazioneMotivo { get; set; }

    public int EliminazioneProgressivo { get; set; }

    public bool Chiuso { get; set; }

    public TipoNucleo Tipo { get; set; }

    public bool PraticaInCorso { get; set; }
}
