/*
 * Blazor component that shows an ANSC document in one of two modes chosen by Tipo, with any loaded
 * annotations held in DataSource. In mode 1 it fetches annotations over REST using IdAnsc and the
 * current OTP. OpenWindow and CloseWindow toggle a detail window for one annotation. DownloadAtto
 * hands Buffer to JavaScript to open as a PDF.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe;

public partial class CertificazioneANSCViewer : ComponentBase
{
    [Inject] RestAPI Apis { get; set; }

    [Inject] IStateHandler<OtpDTO> OTPState { get; set; }

    [Inject] IJSRuntime JS { get; set; }

    [Parameter] public bool IsVisible { get; set; }

    [Parameter] public EventCallback OnClose { get; set; }

    [Parameter] public byte[] Buffer { get; set; }

    [Parameter] public int Tipo { get; set; }

    [Parameter] public string IdAnsc { get; set; }

    public List<AnnotazioneByIDAttoANSCRowDTO> DataSource { get; set; } = new List<AnnotazioneByIDAttoANSCRowDTO>();

    public AnnotazioneByIDAttoANSCRowDTO Element { get; set; }

    protected string Title { get; set; } = "";

    protected string FILE { get; set; } = "";

    public bool IsWindowVisible { get; set; } = false;

    protected bool IsAnnotazioniANSCVisible { get; set; } = false;

    protected bool IsLoading { get; set; } = false;

    protected override async Task OnInitializedAsync()
    {
        // This runs only at initialization. A Tipo other than 0 or 1 leaves Title empty,
        // annotations hidden and nothing loaded.
        if (Tipo == 0)
        {
            Title = "Certificazione ANSC";
            IsAnnotazioniANSCVisible = false;
        }
        else if (Tipo == 1)
        {
            Title = "Anteprima atto ANSC";
            IsAnnotazioniANSCVisible = true;
            await CaricaAnnotazioniANSC(IdAnsc);
        }
    }

    private async Task CaricaAnnotazioniANSC(string idAnsc)
    {
        // The route ends with /{idAnsc}/{otp}, so OTPState.CurrentState must already be set. A
        // null result becomes an empty list, so DataSource is never null.
        List<AnnotazioneByIDAttoANSCRowDTO>? result = await Apis.Get<List<AnnotazioneByIDAttoANSCRowDTO>>("api/AttiStatoCivile/AnnotazioneByIDAttoANSC" + "/" + idAnsc + "/" + OTPState.CurrentState.Otp);
        DataSource = result ?? new List<AnnotazioneByIDAttoANSCRowDTO>();
    }

    public void OpenWindow(AnnotazioneByIDAttoANSCRowDTO item)
    {
        // Element becomes a new instance holding only Id and Testo, not the same object as the row
        // in DataSource.
        Element = new AnnotazioneByIDAttoANSCRowDTO()
        { 
            Id = item.Id,
            Testo = item.Testo
        };
        IsWindowVisible = true;
    }

    protected async Task DownloadAtto()
    {
        // Convert.ToBase64String throws on a null Buffer, so the parent must supply the bytes.
        var data = Convert.ToBase64String(Buffer);

        await JS.InvokeVoidAsync("TARI.openPDF", data, "application/pdf");
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }
}
