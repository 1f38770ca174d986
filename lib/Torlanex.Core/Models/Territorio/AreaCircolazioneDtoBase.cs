// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.Territorio;

/// <summary>
/// A street area (area di circolazione) of the municipality.
/// </summary>
public class AreaCircolazioneDtoBase : SerializableClass
{
    public int Id { get; set; }
    public string Denominazione { get; set; }
    public string CAP { get; set; }
    /// <summary>
    /// True when the house numbers of the street are managed (known list of civic numbers).
    /// </summary>
    public bool CiviciGestione { get; set; }
    public ToponimoDtoBase Toponimo { get; set; }
    public QuartiereDtoBase Quartiere { get; set; }
    public FrazioneDtoBase Frazione { get; set; }
    public LocalitaDtoBase Localita { get; set; }

    /// <summary>
    /// Text shown in the combo boxes: toponym, name and locality, e.g. "Via Roma Centro".
    /// </summary>
    public string ToponimoDenominazioneLocalita =>
        string.Join(" ", new[] { Toponimo?.Descrizione, Denominazione, Localita?.Descrizione }.Where(s => !string.IsNullOrEmpty(s)));
}
