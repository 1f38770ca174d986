/*
 * Loads a citizen's motor-vehicle data and identity cards for a Blazor component and reshapes the
 * vehicle record into a list for display. GetData calls two REST endpoints keyed by IdCittadino.
 * The first fills Model, ModelPatente and Veicoli, and the second replaces CarteIdentita.
 * OpenWindow chooses between the new-card and modify-card windows, and closing the new-card window
 * runs GetData again.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView;

public partial class DocumentiCA
{
    #region Properties

    [Inject] public RestAPI Apis { get; set; }

    /// <summary>
    /// Set by the parent component and used in both request URLs, so it must be set before
    /// initialization runs.
    /// </summary>
    [Parameter] public int IdCittadino { get; set; }

    private bool IsNewCIVisible { get; set; } = false;

    private bool IsModifyCIVisible { get; set; } = false;

    protected DatiMTCVDTO Model { get; set; } = new();

    protected PatenteDTO ModelPatente { get; set; } = new();

    protected List<VeicoloCittadino> Veicoli { get; set; } = new();

    private bool IsPopUpVisible { get; set; } = false;

    private bool IsLoading { get; set; } = false;

    protected string PopUpMessage { get; set; }

    protected List<CittadinoCarteIdentitaRowDTO> CarteIdentita { get; set; } = new();

    #endregion

    #region Actions

    protected override async Task OnInitializedAsync()
    {
        await GetData();
    }

    private async Task GetData()
    {
        var document = await Apis.Get<DatiMTCVDTO>(
            $"/api/CittadiniAnagrafe/MCTC/{IdCittadino}");
        Model = document;
        // Clearing first keeps a reload from OnCloseNewCI from appending the same vehicles a
        // second time.
        Veicoli.Clear();
        // Only the mapping is guarded. If the first request yields null, reading Model.DatiVeicoli
        // throws here and shows the error popup, and the identity-card request below still runs.
        try
        {
            if (Model.DatiVeicoli is not null)
            {
                HandleVeicoli(Model.DatiVeicoli);
            }

            // When DatiPatente is null, ModelPatente keeps whatever value it already had.
            if (Model.DatiPatente is not null)
            {
                ModelPatente = Model.DatiPatente;
            }
        }
        catch
        {
            PopUpMessage = "Errore";
            IsPopUpVisible = true;
        }

        // Exceptions from this request are not caught in this method.
        var cittadino = await Apis.Get<List<CittadinoCarteIdentitaRowDTO>>(
            $"/api/CittadiniAnagrafe/CarteIdentita/{IdCittadino}");
        CarteIdentita = cittadino;
    }

    protected void OpenWindow(CittadinoCarteIdentitaRowDTO element)
    {
        // A row with a card number counts as an existing card and opens the modify window. A null
        // or empty Numero opens the new-card window instead.
        if (!string.IsNullOrEmpty(element.Numero))
        {
            IsModifyCIVisible = true;
            return;
        }

        IsNewCIVisible = true;
    }

    /// <summary>
    /// Reads ten numbered slots in order and appends one entry per slot whose plate is non-empty.
    /// The type comes from the same slot even when it is empty. For example, plates in slots 1 and
    /// 3 only give two entries in that order.
    /// </summary>
    protected void HandleVeicoli(VeicoliDTO veicoli)
    {
        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga1))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga1, TipoVeicolo = veicoli.VeicoloTipo1 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga2))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga2, TipoVeicolo = veicoli.VeicoloTipo2 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga3))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga3, TipoVeicolo = veicoli.VeicoloTipo3 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga4))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga4, TipoVeicolo = veicoli.VeicoloTipo4 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga5))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga5, TipoVeicolo = veicoli.VeicoloTipo5 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga6))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga6, TipoVeicolo = veicoli.VeicoloTipo6 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga7))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga7, TipoVeicolo = veicoli.VeicoloTipo7 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga8))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga8, TipoVeicolo = veicoli.VeicoloTipo8 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga9))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga9, TipoVeicolo = veicoli.VeicoloTipo9 });
        }

        if (!string.IsNullOrEmpty(veicoli.VeicoloTarga10))
        {
            Veicoli.Add(new VeicoloCittadino()
                { Targa = veicoli.VeicoloTarga10, TipoVeicolo = veicoli.VeicoloTipo10 });
        }
    }

    /// <summary>
    /// The window is hidden before the reload, so the table then shows data fetched after it
    /// closed.
    /// </summary>
    protected async Task OnCloseNewCI()
    {
        IsNewCIVisible = false;
        await GetData();
    }

    #endregion
}
