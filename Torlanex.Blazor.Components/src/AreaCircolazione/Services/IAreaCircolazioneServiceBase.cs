/*
 * Defines the asynchronous operations used to read and change AreaCircolazioneDtoBase records and
 * their two nested levels, dettaglio civico and civico interno. Calls on nested records take the
 * parent area id alongside the child id. Interno inserts and updates take the separate args model
 * instead of a DTO.
 */
using Torlanex.Blazor.Components.AreaCircolazione.Models;
using Torlanex.Blazor.Components.Services;
using Torlanex.Core.Models;
using Torlanex.Core.Models.Territorio;

namespace Torlanex.Blazor.Components.AreaCircolazione.Services;

public interface IAreaCircolazioneServiceBase
{
    /// <summary>
    /// denominazione defaults to null; AutocompleteAreeCircolazione calls this with no argument.
    /// </summary>
    Task<EntityListResponse<AreaCircolazioneDtoBase>> GetList(string denominazione =null);
    Task<AreaCircolazioneDtoBase> Get(int id);
    Task<AreaCircolazioneDtoBase> Insert(AreaCircolazioneDtoBase value);
    Task Update(int id, AreaCircolazioneDtoBase value);
    Task Delete(int id);
    
    Task<AreaCircolazioneDettaglioCivicoDtoBase> GetDettaglioCivico(int id);
    Task<AreaCircolazioneDettaglioCivicoDtoBase> InsertDettaglioCivico(int idAreaCircolazione, AreaCircolazioneDettaglioCivicoDtoBase value);
    Task UpdateDettaglioCivico(int id, int idAreaCircolazione, AreaCircolazioneDettaglioCivicoDtoBase value);
    Task DeleteDettaglioCivico(int id, int idAreaCircolazione);
    
    Task<AreaCircolazioneDettaglioCivicoInternoDtoBase> GetDettaglioCivicoInterno(int id);
    Task DeleteDettaglioCivicoInterno(int id, int idAreaCircolazione);
        
    /// <summary>
    /// Unlike the update, the insert also takes idCivico as a parameter, even though the args carry
    /// IDCivico too.
    /// </summary>
    Task<AreaCircolazioneDettaglioCivicoInternoDtoBase> InsertDettaglioCivicoInterno(int idCivico, int idAreaCircolazione, AreaCircolazioneDettaglioCivicoDtoInternoDtoInsertUpdateArgs value);
    Task UpdateDettaglioCivicoInterno(int id, int idAreaCircolazione,AreaCircolazioneDettaglioCivicoDtoInternoDtoInsertUpdateArgs value);
    
    Task<EntityListResponse<AreaCircolazioneCivicoInternoListDto>> GetAggregateListCivicoInterno(int idAreaCircolazione);
}
