/*
 * Reads categoria catastale records: either the full list, or one record looked up by its string
 * categoria.
 */
using Torlanex.Blazor.Components.Services;
using Torlanex.Core.Models;
using Torlanex.Core.Models.UfficioTecnico.Catasto.CategorieCatastali;

namespace Torlanex.Blazor.Components.UfficioTecnico.Catasto.CategorieCatastali.Services;

public interface ICategoriaCatastaleServiceBase
{
    Task<EntityListResponse<CategoriaCatastaleDtoBase>> GetList();
    Task<CategoriaCatastaleDtoBase> Get(string categoria);
}
