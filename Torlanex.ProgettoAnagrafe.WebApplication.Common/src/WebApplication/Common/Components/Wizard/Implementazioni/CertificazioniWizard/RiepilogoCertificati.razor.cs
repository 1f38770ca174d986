/*
 * Code-behind for a Blazor summary step that turns the certificates picked earlier in a wizard
 * into insert requests. On initialization the selection is split: in single mode each certificate
 * is checked against the server's constraint endpoint for the first citizen and lands in either
 * the approved or the rejected list, while in mass mode every certificate is approved and the
 * requester is fixed. The approved list drives the grid rows, the counts, the fee total and the
 * current selection. Save reads the parameter table, builds one request per approved certificate,
 * and then raises the print-directive callback before the forward callback.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Certificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.CertificazioniWizard;

public partial class RiepilogoCertificati : ComponentBase
{
    [Inject]
    private Services.RestAPI Apis { get; set; }

    /// <summary>
    /// Must hold at least one id, because the first element is indexed directly by the constraint
    /// check and by RiportaRichiedente, and its count multiplies the totals.
    /// </summary>
    [Parameter]
    public List<int> IdCittadiniAnagrafe { get; set; }
    
    [Parameter]
    public List<DatiCertificatoDTO> SelectedCertificati { get; set; } = new List<DatiCertificatoDTO>();
    
    [Parameter]
    public string CittadinoName { get; set; } = "";
    
    [Parameter]
    public TipoModulo Modulo { get; set; }
    
    [Parameter]
    public CittadinoAnagrafeSimpleRowDTO CittadinoSimple { get; set; } = new();
    [Parameter]
    public AttoStatoCivileDTO Atto { get; set; } = new();
    
    [Parameter]
    public string FormId { get; set; }
    
    [Parameter]
    public bool DiMassa { get; set; }
    
    [Parameter]
    public EventCallback<List<RegistroCertificatoInsertDTO>> OnForward { get; set; }
    [Parameter]
    public EventCallback<TipoDirettivaStampa> SetDirettivaStampa { get; set; }
    
    private bool IsLoading { get; set; } = false;

    /// <summary>
    /// Filled only in single mode, with the server's message queue as the reason for rejection.
    /// </summary>
    private List<CertificatoEscluso> CertificatiScartati { get; set; } = new List<CertificatoEscluso>();
    /// <summary>
    /// Every later step reads this list: the grid rows, the counts, the fee total, the selection
    /// lookup and Save.
    /// </summary>
    public List<DatiCertificatoDTO> CertificatiApprovati { get; set; } = new List<DatiCertificatoDTO>();

    protected RegistroCertificatoInsertDTO Model { get; set; } = new RegistroCertificatoInsertDTO();

    /// <summary>
    /// Rows carry only the certificate description, so OnSelectedChanged maps a row back by
    /// matching that text.
    /// </summary>
    protected List<FilteredPratica> ViewList { get; set; } = new List<FilteredPratica>();
    protected ModalitaRiconoscimento? SelectedModalitaRiconoscimento { get; set; } = ModalitaRiconoscimento.CartaIdentita;

    protected DatiCertificatoDTO Selected { get; set; } = new DatiCertificatoDTO();
    protected TipoDirettivaStampa? Stampa { get; set; } = TipoDirettivaStampa.DEFAULT;

    private int NrCertificati { get; set; }
    private int NrStampe { get; set; }

    /// <summary>
    /// Recomputed on every read from the approved list; the setter discards any assigned value.
    /// </summary>
    protected double TotaleDirittiValue { get => TotaleDiritti(); set { } }
    
    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;
        if (!DiMassa)
        {
            Model.RichiedenteModalitaRiconoscimento = ModalitaRiconoscimento.CartaIdentita.ToString();
            foreach (DatiCertificatoDTO c in SelectedCertificati)
            {
                // The checks run one at a time, so approved rows keep the order of
                // SelectedCertificati and each certificate costs one POST.
                await VerificaVincoli(c);
            }
        }
        else
        {
            // Mass mode makes no constraint call, sets a fixed requester and forces direct
            // printing.
            Model.Richiedente = "CERTIFICAZIONE DI MASSA";
            Stampa = TipoDirettivaStampa.STAMPA_DIRETTA;
            foreach (DatiCertificatoDTO c in SelectedCertificati)
            {
                ViewList.Add(new FilteredPratica {
                    Pratica = c.Descrizione
                });
                CertificatiApprovati.Add(c);
            }
        }
        // With 3 approved certificates and 4 citizens, both counts become 12; copies per
        // certificate are not included.
        NrCertificati = CertificatiApprovati.Count() * IdCittadiniAnagrafe.Count();
        NrStampe = CertificatiApprovati.Count() * IdCittadiniAnagrafe.Count();
        
        IsLoading = false;
        StateHasChanged();
        // Defaults to the first approved certificate, or to an empty DTO when none passed.
        Selected = CertificatiApprovati.FirstOrDefault() ?? new DatiCertificatoDTO();
    }
    
    private async Task VerificaVincoli(DatiCertificatoDTO certificato)
    {
        // Only the first citizen is checked, even when several ids are present.
        VerificaVincoliRequestDTO model = new VerificaVincoliRequestDTO()
        {
            Cittadino = IdCittadiniAnagrafe[0],
            Codice = certificato.Certificato,
            DataRiferimento = certificato.DataRif
        };

        ResponseInfoDTO response = await Apis.Post<VerificaVincoliRequestDTO, ResponseInfoDTO>(
            "api/Certificati/VerificaVincoli", model);

        // A blocked response moves the certificate to the rejected list; any other response
        // approves it.
        if (response.Bloccate)
        {
            CertificatiScartati.Add(new CertificatoEscluso
            {
                Pratica = certificato.Descrizione,
            
                Descrizione = response.CodaMessaggi
            });
        }
        else
        {
            ViewList.Add(new FilteredPratica {
                Pratica = certificato.Descrizione
            });
            CertificatiApprovati.Add(certificato);
        }
    }

    private async Task RiportaRichiedente()
    {
        // Leaves the requester unchanged when the first id is 0.
        if (IdCittadiniAnagrafe[0] == 0)
        {
            return;
        }

        // In the VERTICALE module the requester is not overwritten; otherwise it becomes the
        // citizen's description, or an empty string if that is null.
        if (Modulo != TipoModulo.VERTICALE)
        {
            Model.Richiedente = CittadinoSimple.Descrizione ?? "";
        }
    }
    
    private double TotaleDiritti()
    {
        double value = 0;
        foreach (DatiCertificatoDTO pratica in CertificatiApprovati)
        {
            // Sums both fees once per approved certificate, not per copy or per citizen: fees of
            // 16 and 0.52 on two certificates give 33.04.
            double diritti = (double)pratica.Diritto2_Valore + (double)pratica.Diritto1_Valore;

            value += diritti;
        }

        return value;
    }

    private void HandleModalitaRiconoscimento(ModalitaRiconoscimento value)
    {
        SelectedModalitaRiconoscimento = value;
        // Keeps the enum value for the UI and its name as text on the model that Save copies into
        // each request.
        Model.RichiedenteModalitaRiconoscimento = value.ToString();
    }

    public void OnSelectedChanged(List<FilteredPratica> pratiche)
    {
        if (pratiche.Count > 0)
        {
            // Picks the first approved certificate whose description equals the first selected
            // row, so duplicate descriptions always resolve to the earliest one; no match gives an
            // empty DTO.
            Selected = CertificatiApprovati.FirstOrDefault(sel => sel.Descrizione == pratiche[0].Pratica) ?? new DatiCertificatoDTO();
        }
        else
        {
            Selected = new DatiCertificatoDTO();
        }
    }
    
    private async Task Save()
    {
        // Read once per save to supply the default emission motive.
        ParametroDTO parameters = await Apis.Get<ParametroDTO>($"/api/TabelleParametri");
        List<RegistroCertificatoInsertDTO> insertRequests = new List<RegistroCertificatoInsertDTO>();
        RegistroCertificatoInsertDTO request;
        foreach (DatiCertificatoDTO certificato in CertificatiApprovati)
        {
            // A reference date of 0 is replaced by the current time; a blank motive code falls
            // back to the parameter value; every request carries the full citizen id array.
            request = new RegistroCertificatoInsertDTO
            {
                DatiCertificato = new RegistroCertificatiDTO
                {
                    NrCopie = certificato.NrCopie,
                    Registro = certificato.Registro,
                    IDPraticaCertificazione = certificato.Codice,
                    IDCertificato = certificato.Certificato,
                    DataRiferimento = certificato.DataRiferimento == 0 ? DateTime.Now : certificato.DataRif,
                    Diritto1_Codice = certificato.Diritto1_Codice,
                    Diritto2_Codice = certificato.Diritto2_Codice,
                    IDAttoStatoCivile = Atto.ID,
                    DichiarazioneSostitutivaTestoRTF = "",
                    Richiedente = Model.Richiedente,
                    RichiedenteModalitaRiconoscimento = Model.RichiedenteModalitaRiconoscimento,
                    IDMotivoEmissione = string.IsNullOrWhiteSpace(certificato.MotivoEmissioneCodice) ? 
                        parameters.CertificazioneMotivoEmissione : certificato.MotivoEmissioneCodice
                }, 
                IdCittadini = IdCittadiniAnagrafe.ToArray(),
                Richiedente = Model.Richiedente,
                Modulo = Model.Modulo,
                RichiedenteModalitaRiconoscimento = Model.RichiedenteModalitaRiconoscimento,
                PagoPA = Model.PagoPA,
            };

            insertRequests.Add(request);
        }

        // The print directive is raised before the requests are forwarded; a null Stampa sends the
        // enum's default value.
        await SetDirettivaStampa.InvokeAsync(Stampa.GetValueOrDefault());
        await OnForward.InvokeAsync(insertRequests);
    }
}
