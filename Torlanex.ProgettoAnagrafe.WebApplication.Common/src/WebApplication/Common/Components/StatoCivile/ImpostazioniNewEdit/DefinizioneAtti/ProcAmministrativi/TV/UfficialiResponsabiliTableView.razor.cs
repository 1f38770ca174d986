/*
 * Lets a user pick the officials or area managers attached to an administrative procedure, in a
 * DevExpress grid. On start it loads one lookup list from the REST API, chosen by Modulo. Adds,
 * edits and deletes from the grid change ProcedimentoModel's detail lists in memory only, with no
 * API call. Modulo also picks which detail list is changed: the civil-status officials list for
 * StatoCivile, the area-manager list for any other value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi.TV;

public partial class UfficialiResponsabiliTableView : ComponentBase
{
    [Inject] private Services.RestAPI Apis { get; set; } = null!;

    /// <summary>
    /// The handlers change this object's lists in place, so changes land on whatever instance the
    /// parent passed in.
    /// </summary>
    [Parameter] public ProcedimentoDTO ProcedimentoModel { get; set; } = new();
    [Parameter] public bool IsEditing { get; set; } = false;
    [Parameter] public TipoModulo Modulo { get; set; }

    private DevExpress.Blazor.IGrid UfficialiResponsabiliGrid { get; set; }

    /// <summary>
    /// Only one of these two lists is filled, depending on Modulo; the other stays empty.
    /// </summary>
    private List<UfficialeDTORow> UfficialiList { get; set; } = [];
    private List<TipoResponsabileSimpleRowDTO> ResponsabiliList { get; set; } = [];

    private bool IsLoading { get; set; } = false;
    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;

        await GetResponsabiliUfficiali();

        await base.OnInitializedAsync();

        IsLoading = false;
    }

    private async Task GetResponsabiliUfficiali()
    {
        if (Modulo == TipoModulo.StatoCivile)
        {
            UfficialiList = await Apis.Get<List<UfficialeDTORow>>("/api/Ufficiali");
        }
        else
        {
            // Every module other than StatoCivile asks only for managers of type ANAGRAFE.
            var responsabili = await Apis.Get<List<TipoResponsabileSimpleRowDTO>>($"api/ResponsabiliArea/Simple?Tipologia={TipologiaResponsabile.ANAGRAFE}");
            ResponsabiliList = responsabili;
        }
    }

    /// <summary>
    /// Asks the server for the description text of one area manager by its id.
    /// </summary>
    private async Task<string> GetDescrizioneResponsabile(int Id)
    {
        return await Apis.GetString($"api/ResponsabiliArea/Description/{Id}");
    }

    private void HandleGridEdit(DevExpress.Blazor.GridEditModelSavingEventArgs args)
    {
        if (Modulo == TipoModulo.StatoCivile)
        {
            // With no list to write to, the saved row is dropped and nothing is stored.
            if (ProcedimentoModel.DettagliUfficialiStatoCivile == null)
                return;

            // New rows are appended with no duplicate check, so the same official ID can appear
            // twice.
            if (args != null && args.IsNew && args.EditModel is DettaglioUfficialeStatoCivileDTO dettaglio)
            {
                ProcedimentoModel.DettagliUfficialiStatoCivile.Add(dettaglio);
            }
            else if (args.EditModel is DettaglioUfficialeStatoCivileDTO dettaglioModificato)
            {
                var currentData = args.DataItem as DettaglioUfficialeStatoCivileDTO;
                if (currentData != null)
                {
                    // The match uses the ID of the row as it was before editing (DataItem), not
                    // the edited model. If the edit changed the ID, the original slot is still
                    // replaced. FindIndex returns the first match, so with duplicate IDs only the
                    // earliest entry is updated.
                    var index = ProcedimentoModel.DettagliUfficialiStatoCivile.FindIndex(x => x.IDUfficialeStatoCivile == currentData.IDUfficialeStatoCivile);
                    if (index != -1)
                    {
                        ProcedimentoModel.DettagliUfficialiStatoCivile[index] = dettaglioModificato;
                    }
                }
            }
        }
        else
        {
            if (ProcedimentoModel.DettagliResponsabili == null)
                return;

            // Same flow as the civil-status branch, keyed on IDResponsabileArea instead.
            if (args != null && args.IsNew && args.EditModel is DettaglioResponsabileDTO dettaglio)
            {
                ProcedimentoModel.DettagliResponsabili.Add(dettaglio);
            }
            else if (args.EditModel is DettaglioResponsabileDTO dettaglioModificato)
            {
                var currentData = args.DataItem as DettaglioResponsabileDTO;
                if (currentData != null)
                {
                    var index = ProcedimentoModel.DettagliResponsabili.FindIndex(x => x.IDResponsabileArea == currentData.IDResponsabileArea);
                    if (index != -1)
                    {
                        ProcedimentoModel.DettagliResponsabili[index] = dettaglioModificato;
                    }
                }
            }
        }
    }
    private void HandleGridDelete(DevExpress.Blazor.GridDataItemDeletingEventArgs args)
    {
        if (Modulo == TipoModulo.StatoCivile)
        {
            // Rows are removed by ID, not by reference. For example, with two entries of ID 5,
            // deleting either row removes the one at the lower index.
            if (args.DataItem is DettaglioUfficialeStatoCivileDTO data)
            {
                if (ProcedimentoModel?.DettagliUfficialiStatoCivile != null)
                {
                    int index = ProcedimentoModel.DettagliUfficialiStatoCivile.FindIndex(x => x.IDUfficialeStatoCivile == data.IDUfficialeStatoCivile);
                    if (index != -1)
                    {
                        ProcedimentoModel?.DettagliUfficialiStatoCivile.RemoveAt(index);
                    }
                }
            }
        }
        else
        {
            // Same ID-based removal for area managers; a missing list or an unmatched ID leaves
            // the model unchanged.
            if (args.DataItem is DettaglioResponsabileDTO data)
            {
                if (ProcedimentoModel?.DettagliResponsabili != null)
                {
                    int index = ProcedimentoModel.DettagliResponsabili.FindIndex(x => x.IDResponsabileArea == data.IDResponsabileArea);
                    if (index != -1)
                    {
                        ProcedimentoModel?.DettagliResponsabili.RemoveAt(index);
                    }
                }
            }
        }
    }
}
