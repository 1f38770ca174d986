// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.UfficioTecnico.Catasto.CategorieCatastali;

/// <summary>
/// A land-registry category (categoria catastale), e.g. A/2 "Abitazioni di tipo civile".
/// </summary>
public class CategoriaCatastaleDtoBase : SerializableClass
{
    public string Categoria { get; set; }
    public string Descrizione { get; set; }
    /// <summary>
    /// Text shown in the combo box: code and description.
    /// </summary>
    public string CategoriaDescrizione => Categoria + " - " + Descrizione;
}
