/*
 * Shows a popup listing the procedures linked to an ongoing civil-status act, and returns the
 * user's choice to the caller as an awaitable list. Show loads the linked procedures from the REST
 * API, resets the selection state and opens the popup through ShowAsync. It then waits on a
 * TaskCompletionSource. Confirming with a selection fetches one extended row per chosen procedure,
 * closes the popup and completes the task through the OnClick callback (ShowOnClick). Closing the
 * popup any other way completes it with an empty list.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Newtonsoft.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls;

public partial class ProcedimentoCollegatoStart {

    #region Service

    [Inject]
    private RestAPI Apis { get; set; }

    #endregion Service

    #region Control

    #region Parameter

    [Parameter]
    public bool IsVisible { get; set; }

    #endregion Parameter

    #region Reference

    private DevExpress.Blazor.DxPopup PopUp;

    #endregion Reference

    #endregion Control

    #region Variabili

    public int _IdAtto { get; set; }

    public bool _EsistonoCollegati { get; set; }

    public AttoStatoCivileDTO ProcedimentoInCorso { get; set;  } = new AttoStatoCivileDTO();

    public List<ProcedimentiCollegatiDTO> ProcedimentiCollegati { get; set; } = new List<ProcedimentiCollegatiDTO>();

    /// <summary>
    /// Show resets this to null, and OnSubmit treats null or empty as no choice made.
    /// </summary>
    public IEnumerable<ProcedimentiCollegatiDTO> ProcedimentiSelezionati { get; set; }

    public string Descrizione { get; set; }

    public bool IsPopUpMessageVisible { get; set; }

    public string PopUpMessage { get; set; }


    /// <summary>
    /// ShowAsync sets this, and OnClosePopUp calls it after the popup closes; when opened through
    /// Show it is ShowOnClick, which completes the pending task.
    /// </summary>
    private Func<List<ProcedimentiExtendedRowDTO>, object, Task> OnClick { get; set; }

    private Func<List<ProcedimentiExtendedRowDTO>, object, Task> OnClose { get; set; }


    /// <summary>
    /// This is the task that Show's caller awaits; it completes with the chosen rows, or with an
    /// empty list on a close without confirming.
    /// </summary>
    private TaskCompletionSource<List<ProcedimentiExtendedRowDTO>> _taskCompletionSource = new TaskCompletionSource<List<ProcedimentiExtendedRowDTO>>();


    private int positionX = 250;

    private int positionY = 150;

    #endregion Variabili

    #region Events

    private async Task OnPopupDragCompleted(DevExpress.Blazor.PopupDragCompletedEventArgs args)
    {
        // Clamps the dragged position so the popup cannot start left of or above the viewport,
        // e.g. an end X of -40 is stored as 0.
        positionX = Math.Max(0, args.End.X);
        positionY = Math.Max(0, args.End.Y);
    }

    /// <summary>
    /// Closing the popup without a footer button (Escape) resolves as declining.
    /// </summary>
    private void OnPopupClosed(DevExpress.Blazor.PopupClosedEventArgs args)
    {
        // CloseAsync in OnClosePopUp yields ApiCall; skipping that reason leaves the result to
        // OnClick instead of overwriting it with an empty list.
        if (args.CloseReason != DevExpress.Blazor.PopupCloseReason.ApiCall)
            _taskCompletionSource.TrySetResult(new List<ProcedimentiExtendedRowDTO>());
    }

    public async Task<List<ProcedimentiExtendedRowDTO>> Show(int idAtto, AttoStatoCivileDTO procedimentoInCorso)
    {

        await Task.Run(async () => {
            _IdAtto = idAtto;
            ProcedimentoInCorso = procedimentoInCorso;
            Descrizione = procedimentoInCorso.DescrizioneProcedimento;
            _EsistonoCollegati = false;
            ProcedimentiCollegati = new List<ProcedimentiCollegatiDTO>();
            ProcedimentiSelezionati = null;

            try
            {
                // Fetches the act's procedure definition by its code and takes its linked
                // procedures.
                List<ProcedimentiCollegatiDTO> list = (await Apis.Get<StatoCivileProcedimentoDTO>("api/StatoCivileProcedimenti/" + procedimentoInCorso.Procedimento)).ProcedimentiCollegati;

                int totalCount = list.Count;

                // Items with VincoloSoddisfatto equal to 0 don't count: with 5 linked and 2 of
                // them at 0, totalCount becomes 3, so the list is shown.
                List<ProcedimentiCollegatiDTO> count = list.Where(x => x.VincoloSoddisfatto == 0).ToList();

                if (count != null)
                {
                    totalCount -= count.Count;
                }

                if (list != null && totalCount > 0)
                {
                    _EsistonoCollegati = true;
                    ProcedimentiCollegati = list;
                }
            }
            catch (Exception ex)
            {
                // A failed load is only logged; the popup still opens with an empty list.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                this.StateHasChanged();
            };
        });

        this.StateHasChanged();

        // A new source must exist before the popup opens, so that this call awaits its own result
        // and not an earlier completed one.
        _taskCompletionSource = new TaskCompletionSource<List<ProcedimentiExtendedRowDTO>>();

        await ShowAsync(ShowOnClick, null);
        return await _taskCompletionSource.Task;

    }
    private Task ShowOnClick(List<ProcedimentiExtendedRowDTO> list, object tag)
    {
        // Completes the task awaited in Show with the rows chosen in OnSubmit.
        _taskCompletionSource.SetResult(list);
        return Task.FromResult<TaskCompletionSource<List<ProcedimentiExtendedRowDTO>>>(_taskCompletionSource);
    }


    public Task<bool> ShowAsync(Func<List<ProcedimentiExtendedRowDTO>, object, Task> onClick, Func<List<ProcedimentiExtendedRowDTO>, object, Task> onClose)
    {
        this.OnClick = onClick;
        this.OnClose = onClose;
        this.StateHasChanged();
        // Returns when the popup has been shown, not when the user answers; the answer arrives
        // through OnClick.
        return PopUp.ShowAsync(new CancellationToken());
    }

    private async Task OnSubmit()
    {
        // Without a selection, a message popup appears and the main popup stays open.
        if (ProcedimentiSelezionati == null || !ProcedimentiSelezionati.Any())
        {
            OpenPopUp("Per avviare un procedimento selezionarlo, oppure fare click su 'No, nessuno'");       
            return;
        }

        // Creazione lista in uscita coi procedimenti collegati selezionati
        List<ProcedimentiExtendedRowDTO> procedimentiExtendedList = new();
        foreach (ProcedimentiCollegatiDTO proCollegato in ProcedimentiSelezionati)
        {
            // The extended endpoint returns a list, and only its first row is kept for each
            // selected procedure.
            ProcedimentiExtendedRowDTO procedimentoEsteso = (await Apis.Get<List<ProcedimentiExtendedRowDTO>>("api/StatoCivileProcedimenti/Extended/" + proCollegato.ProcedimentoCollegato))[0];
            procedimentiExtendedList.Add(procedimentoEsteso);
        }
        
        await OnClosePopUp(procedimentiExtendedList);
    }

    protected void ClosePopUpMessage()
    {
        IsPopUpMessageVisible = false;
        this.StateHasChanged();
    }

    private void OpenPopUp(string message)
    {
        PopUpMessage = message;
        IsPopUpMessageVisible = true;
        this.StateHasChanged();

        return;
    }

    private async Task OnClosePopUp(List<ProcedimentiExtendedRowDTO> procedimentiSelezionati)
    {
        // The popup is closed before the callback runs, so the closed event sees an ApiCall reason
        // and leaves the result to OnClick.
        await PopUp.CloseAsync(new CancellationToken());
        if (OnClick != null)
        {
            await OnClick(procedimentiSelezionati, null);
        }
    }

    #endregion Events
}
