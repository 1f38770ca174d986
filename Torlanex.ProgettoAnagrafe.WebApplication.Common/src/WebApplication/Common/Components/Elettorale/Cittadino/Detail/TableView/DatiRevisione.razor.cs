/*
 * Loads and shows, for one elector, the state of the electoral revision in progress: phase, type
 * and period labels, the kind of entry, the cancellation and registration reasons and sections,
 * and the personal data changed. OnInitializedAsync asks the server which revision is in progress
 * for the citizen's Codice and stores its id. It then calls GetData, which fetches the revision,
 * this citizen's detail in it and the rectification record, and turns them into display strings
 * and rows. OpenSezione and CloseSezione only set SezioneToOpen and IsSezioneVisible together.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviCancellazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviIscrizione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Elettorale;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView;

public partial class DatiRevisione : ComponentBase
{
    /// <summary>
    /// HTTP client for every server call in this component; the framework injects it before
    /// OnInitializedAsync runs.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }

    #region Parameters
    /// <summary>
    /// Elector shown by the component; its Codice goes into every detail URL, and a Codice of 0
    /// skips all loading.
    /// </summary>
    [Parameter]
    public ElettoreDTO Model { get; set; }

    #endregion

    #region Properties
    /// <summary>
    /// Display strings start empty, so the markup shows blanks until GetData fills them. Any value
    /// not covered by GetData's switches and checks leaves them empty.
    /// </summary>
    protected string RevisioneFase { get; set; } = "";
    protected string RevisioneTipo { get; set; } = "";
    protected string RevisionePeriodo { get; set; } = "";
    protected string RevisioneStatoTipo { get; set; } = "";
    protected string StatoCancellazioneSezione { get; set; } = "";
    protected string StatoIscrizioneSezione { get; set; } = "";
    /// <summary>
    /// Starts as an empty object and is replaced only when the detail carries a cancellation reason
    /// code.
    /// </summary>
    private MotiviCancellazioneRowDTO SelectedMotivoCancellazione { get; set; } = new();
    /// <summary>
    /// Starts as an empty object and is replaced only when the detail carries a registration reason
    /// code.
    /// </summary>
    private MotiviIscrizioneRowDTO SelectedMotivoIscrizione { get; set; } = new();
    protected ElettoraleDTO Elettorale { get; set; } = new();
    protected DettaglioRevisioneDTO Dettaglio { get; set; } = new();
    /// <summary>
    /// Stays 0 until the server reports a non-zero revision id; GetData puts this value into its
    /// URLs.
    /// </summary>
    private int IdRevisione { get; set; }
    /// <summary>
    /// Set only when the cancellation section exists (its IDRevisione is non-zero); otherwise it
    /// stays null while the label still names the number.
    /// </summary>
    private int? CancellazioneSezione { get; set; }
    /// <summary>
    /// Same rule as CancellazioneSezione, for the registration section.
    /// </summary>
    private int? IscrizioneSezione { get; set; }
    /// <summary>
    /// Takes IdRevisione only when the detail has both a registration and a cancellation reason;
    /// otherwise null.
    /// </summary>
    private int? StatoFascicolo { get; set; }
    /// <summary>
    /// One row per changed personal field. GetData appends to this list without clearing it, and it
    /// is called once, from OnInitializedAsync.
    /// </summary>
    private List<DatiRettificaFE> DatiRettifica { get; set; } = new();
    private bool IsLoading { get; set; }
    private bool IsSezioneVisible { get; set; }
    private bool IsFascicoloVisible { get; set; }
    /// <summary>
    /// Section id to show while IsSezioneVisible is true; 0 when none is open.
    /// </summary>
    private int SezioneToOpen { get; set; }

    #endregion

    #region Methods

    protected override async Task OnInitializedAsync()
    {
        // A citizen with Codice 0 has nothing to look up, so every field keeps its default.
        if(Model.Codice != 0) 
        {
            // Set before the first await so the markup can show a loading state while the requests
            // run.
            IsLoading = true;
            var ret = await Apis.Get<ResponseInfoDTO>($"api/Elettorali/RevisioneInCorsoByCittadino/{Model.Codice}");
            if (ret.Eseguito)
            {
                // ReturnCode is an object deserialised by System.Text.Json, so it arrives as a
                // JsonElement. GetInt32 throws if it is not a JSON number.
                JsonElement getOrdine = (JsonElement)ret.ReturnCode!;
                var state = getOrdine.GetInt32();
                // A returned 0 means no revision in progress, and IdRevisione then stays 0.
                if (state != 0)
                {
                    IdRevisione = state;
                }
            }
            // Runs even when no revision was found or the call was not executed, in which case the
            // URLs carry revision 0.
            await GetData();
            // Cleared only after GetData finishes. An exception outside GetData's try block leaves
            // it true.
            IsLoading = false;
        }
    }

    /// <summary>
    /// Fetches in a fixed order: revision header, citizen detail, rectification. Each later request
    /// uses IdRevisione and Model.Codice, not the results of earlier ones.
    /// </summary>
    private async Task GetData()
    {
        Elettorale = await Apis.Get<ElettoraleDTO>($"api/Elettorali/{IdRevisione}");

        // Three phases share an enum member between semestral and dynamic revisions, so the label
        // also depends on Revisione. For example, SemestraleIniziativaDinamicaITornata with
        // Dinamica gives "I Tornata". Any other Revisione value leaves RevisioneFase empty.
        switch(Elettorale.Fase)
        {
            case TipoFase.DinamicaDiciottenni:
                RevisioneFase = "Diciottenni";
                break;
            case TipoFase.SemestraleIniziativaDinamicaITornata:
                if (Elettorale.Revisione == TipoRevisione.Semestrale)
                {
                    RevisioneFase = "Iniziativa";
                }
                else if (Elettorale.Revisione == TipoRevisione.Dinamica)
                {
                    RevisioneFase = "I Tornata";
                }
                break;
            case TipoFase.SemestralePropositivaDinamicaIITornata:
                if (Elettorale.Revisione == TipoRevisione.Semestrale)
                {
                    RevisioneFase = "Propositiva";
                }
                else if (Elettorale.Revisione == TipoRevisione.Dinamica)
                {
                    RevisioneFase = "II Tornata";
                }
                break;
            case TipoFase.BloccoListe:
                RevisioneFase = "Blocco Liste";
                break;
            case TipoFase.SemestraleDeliberativaDinamicaIIITornata:
                if (Elettorale.Revisione == TipoRevisione.Semestrale)
                {
                    RevisioneFase = "Deliberativa";
                }
                else if (Elettorale.Revisione == TipoRevisione.Dinamica)
                {
                    RevisioneFase = "Straordinarie";
                }
                break;
        }

        // Shows the enum member name as it is, with no translation.
        RevisioneTipo = Elettorale.Revisione.ToString();
        // A Semestre outside these three cases leaves RevisionePeriodo empty.
        switch (Elettorale.Semestre) 
        {
            case TipoSemestre.Elezione:
                RevisionePeriodo = "Elezione";
                break;
            case TipoSemestre.Semestre1:
                RevisionePeriodo = "Semestre 1";
                break;
            case TipoSemestre.Semestre2:
                RevisionePeriodo = "Semestre 2";
                break;
        }

        // Detail row of this citizen within the revision; everything about reasons and sections
        // comes from it.
        Dettaglio = await Apis.Get<DettaglioRevisioneDTO>($"api/Elettorali/Dettaglio/{IdRevisione}/{Model.Codice}");
        // An IDCittadino of 0 is read as no detail for this citizen, so the type, reasons and
        // sections all stay at their defaults.
        if (Dettaglio.IDCittadino != 0)
        {
            switch (Dettaglio.Tipo)
            {
                case TipoRevisioneDettaglio.Cancellazione:
                    RevisioneStatoTipo = "Cancellazione";
                    break;
                case TipoRevisioneDettaglio.CancellazioneIscrizione:
                    RevisioneStatoTipo = "Cancellazione e Iscrizione";
                    break;
                case TipoRevisioneDettaglio.Iscrizione:
                    RevisioneStatoTipo = "Iscrizione";
                    break;
                case TipoRevisioneDettaglio.RettificheNonSoggetteRevisioni:
                    RevisioneStatoTipo = "Rettifiche non Soggette a Revisioni";
                    break;
            }

            // The detail holds only the reason code, so the description comes from a separate
            // request and both go into the selected item.
            if (!string.IsNullOrEmpty(Dettaglio.CancellazioneMotivo))
            {
                var descrizione = await Apis.GetString("api/MotiviCancellazione/Description/" + Dettaglio.CancellazioneMotivo);
                SelectedMotivoCancellazione = new()
                {
                    Codice = Dettaglio.CancellazioneMotivo,
                    Descrizione = descrizione
                };
            }

            // For example, CancellazioneSezione 12 with a found section described "Centro" gives
            // "12 - Centro". A section whose IDRevisione is 0 gives "Sezione 12 Non Definita" and
            // leaves CancellazioneSezione null.
            if (Dettaglio.CancellazioneSezione != 0)
            {
                var section = await Apis.Get<AnagraficaSezioneDTO>($"api/AnagraficaSezioni/{Dettaglio.CancellazioneSezione}");
                if(section.IDRevisione != 0)
                {
                    StatoCancellazioneSezione = $"{Dettaglio.CancellazioneSezione} - {section.Descrizione}";
                    CancellazioneSezione = Dettaglio.CancellazioneSezione;
                }
                else
                {
                    StatoCancellazioneSezione = $"Sezione {Dettaglio.CancellazioneSezione} Non Definita";
                }
                
            }

            // Both reason codes must be present; one alone does not set StatoFascicolo.
            if (!string.IsNullOrEmpty(Dettaglio.IscrizioneMotivo) && !string.IsNullOrEmpty(Dettaglio.CancellazioneMotivo))
            {
                StatoFascicolo = IdRevisione;
            }

            if (!string.IsNullOrEmpty(Dettaglio.IscrizioneMotivo))
            {
                var descrizione = await Apis.GetString("api/MotiviIscrizione/Description/" + Dettaglio.IscrizioneMotivo);
                SelectedMotivoIscrizione = new()
                {
                    Codice = Dettaglio.IscrizioneMotivo,
                    Descrizione = descrizione
                };
            }

            // Same labelling rule as the cancellation section, applied to the registration
            // section.
            if (Dettaglio.IscrizioneSezione != 0)
            {
                var section = await Apis.Get<AnagraficaSezioneDTO>($"api/AnagraficaSezioni/{Dettaglio.IscrizioneSezione}");
                if(section.IDRevisione != 0)
                {
                    StatoIscrizioneSezione = $"{Dettaglio.IscrizioneSezione} - {section.Descrizione}";
                    IscrizioneSezione = Dettaglio.IscrizioneSezione;
                }
                else
                {
                    StatoIscrizioneSezione = $"Sezione {Dettaglio.IscrizioneSezione} Non Definita";
                }
                
            }
        }

        // Fetched before the try block, so a failure of this request is not caught here.
        var rettifica = await Apis.Get<DettaglioRettificaDTO>($"api/Elettorali/DettaglioRettificaGeneralita/{IdRevisione}/{Model.Codice}");

        // Covers only the comparisons and description lookups. A failure stops the remaining
        // checks, and rows already added stay in DatiRettifica.
        try
        {

        
            // Each old/new pair that differs becomes one row labelled by TipoDato. The order of
            // these checks is the order of the rows.
            if (rettifica.VecchioAIRE != rettifica.NuovoAIRE)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioAIRE.ToString(),
                    NuovoDato = rettifica.NuovoAIRE.ToString(),
                    TipoDato = "AIRE"
                });
            }
            if (rettifica.VecchioCognome != rettifica.NuovoCognome)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioCognome,
                    NuovoDato = rettifica.NuovoCognome,
                    TipoDato = "Cognome"
                });
            }
            // Birth municipalities are compared by id, and each side is turned into a description
            // with its own request, so a change costs two calls.
            if (rettifica.VecchioComuneNascita != rettifica.NuovoComuneNascita)
            {
                var oldComuneDescrizione = await Apis.GetString($"/api/Comuni/Description/{rettifica.VecchioComuneNascita}");
                var newComuneDescrizione = await Apis.GetString($"/api/Comuni/Description/{rettifica.NuovoComuneNascita}");
                DatiRettifica.Add(new ()
                {
                    VecchioDato = oldComuneDescrizione,
                    NuovoDato = newComuneDescrizione,
                    TipoDato = "Comune di Nascita"
                });
            }
            if (rettifica.VecchioConiugeCognome != rettifica.NuovoConiugeCognome)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioConiugeCognome,
                    NuovoDato = rettifica.NuovoConiugeCognome,
                    TipoDato = "Cognome del Coniuge"
                });
            }
            // Civil status is shown as stored, with no description lookup, unlike the municipality
            // ids.
            if (rettifica.VecchioIDStatoCivile != rettifica.NuovoIDStatoCivile)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioIDStatoCivile,
                    NuovoDato = rettifica.NuovoIDStatoCivile,
                    TipoDato = "Stato Civile"
                });
            }
            if (rettifica.VecchioIndirizzo != rettifica.NuovoIndirizzo)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioIndirizzo,
                    NuovoDato = rettifica.NuovoIndirizzo,
                    TipoDato = "Indirizzo"
                });
            }
            // ToShortDateString formats with the current culture, so the date text depends on the
            // culture in effect.
            if (rettifica.VecchioNascitaData != rettifica.NuovoNascitaData)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioNascitaData.ToShortDateString(),
                    NuovoDato = rettifica.NuovoNascitaData.ToShortDateString(),
                    TipoDato = "Data di Nascita"
                });
            }
            if (rettifica.VecchioNome != rettifica.NuovoNome)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioNome,
                    NuovoDato = rettifica.NuovoNome,
                    TipoDato = "Nome"
                });
            }
            if (rettifica.VecchioSesso != rettifica.NuovoSesso)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioSesso.ToString(),
                    NuovoDato = rettifica.NuovoSesso.ToString(),
                    TipoDato = "Sesso"
                });
            }
            if (rettifica.VecchioAIRECAP != rettifica.NuovoAIRECAP)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioAIRECAP,
                    NuovoDato = rettifica.NuovoAIRECAP,
                    TipoDato = "CAP all'Estero"
                });
            }
            if (rettifica.VecchioAIRECivico != rettifica.NuovoAIRECivico)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioAIRECivico,
                    NuovoDato = rettifica.NuovoAIRECivico,
                    TipoDato = "Civico all'Estero"
                });
            }
            // The foreign municipality id is resolved through the same Comuni endpoint as the
            // Italian ones.
            if (rettifica.VecchioAIREIDComuneEstero != rettifica.NuovoAIREIDComuneEstero)
            {
                var oldComuneDescrizione = await Apis.GetString($"/api/Comuni/Description/{rettifica.VecchioAIREIDComuneEstero}");
                var newComuneDescrizione = await Apis.GetString($"/api/Comuni/Description/{rettifica.NuovoAIREIDComuneEstero}");
                DatiRettifica.Add(new ()
                {
                    VecchioDato = oldComuneDescrizione,
                    NuovoDato = newComuneDescrizione,
                    TipoDato = "Comune all'Estero"
                });
            }
            // Consulate ids go to the Consolati endpoint; the variable names are reused from the
            // municipality blocks.
            if (rettifica.VecchioAIREIDConsolato != rettifica.NuovoAIREIDConsolato)
            {
                var oldComuneDescrizione = await Apis.GetString($"/api/Consolati/Description/{rettifica.VecchioAIREIDConsolato}");
                var newComuneDescrizione = await Apis.GetString($"/api/Consolati/Description/{rettifica.NuovoAIREIDConsolato}");
                DatiRettifica.Add(new ()
                {
                    VecchioDato = oldComuneDescrizione,
                    NuovoDato = newComuneDescrizione,
                    TipoDato = "Consolato all'Estero"
                });
            }
            if (rettifica.VecchioAIREIndirizzo != rettifica.NuovoAIREIndirizzo)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioAIREIndirizzo,
                    NuovoDato = rettifica.NuovoAIREIndirizzo,
                    TipoDato = "Indirizzo all'Estero"
                });
            }
            if (rettifica.VecchioAIREPresso != rettifica.NuovoAIREPresso)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioAIREPresso,
                    NuovoDato = rettifica.NuovoAIREPresso,
                    TipoDato = "Presso all'Estero"
                });
            }
            if (rettifica.VecchioAIREProvinciaContea != rettifica.NuovoAIREProvinciaContea)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioAIREProvinciaContea,
                    NuovoDato = rettifica.NuovoAIREProvinciaContea,
                    TipoDato = "Provincia/Contea all'Estero"
                });
            }
            // The municipality of the original birth record is an id as well, so it is described
            // with two Comuni requests.
            if (rettifica.VecchioComuni_NascitaOriginaleAtto != rettifica.NuovoComuni_NascitaOriginaleAtto)
            {
                var oldComuneDescrizione = await Apis.GetString($"/api/Comuni/Description/{rettifica.VecchioComuni_NascitaOriginaleAtto}");
                var newComuneDescrizione = await Apis.GetString($"/api/Comuni/Description/{rettifica.NuovoComuni_NascitaOriginaleAtto}");
                DatiRettifica.Add(new ()
                {
                    VecchioDato = oldComuneDescrizione,
                    NuovoDato = newComuneDescrizione,
                    TipoDato = "Comune Atto di Nascita"
                });
            }
            if (rettifica.VecchioNascitaOriginaleAtto != rettifica.NuovoNascitaOriginaleAtto)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioNascitaOriginaleAtto.ToString(),
                    NuovoDato = rettifica.NuovoNascitaOriginaleAtto.ToString(),
                    TipoDato = "Atto di Nascita Originale"
                });
            }
            if (rettifica.VecchioNascitaOriginaleParte != rettifica.NuovoNascitaOriginaleParte)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioNascitaOriginaleParte,
                    NuovoDato = rettifica.NuovoNascitaOriginaleParte,
                    TipoDato = "Atto di Nascita Originale - Parte"
                });
            }
            if (rettifica.VecchioNascitaOriginaleSerie != rettifica.NuovoNascitaOriginaleSerie)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioNascitaOriginaleSerie,
                    NuovoDato = rettifica.NuovoNascitaOriginaleSerie,
                    TipoDato = "Atto di Nascita Originale - Serie"
                });
            }
            if (rettifica.VecchioNascitaOriginaleAnno != rettifica.NuovoNascitaOriginaleAnno)
            {
                DatiRettifica.Add(new ()
                {
                    VecchioDato = rettifica.VecchioNascitaOriginaleAnno.ToString(),
                    NuovoDato = rettifica.NuovoNascitaOriginaleAnno.ToString(),
                    TipoDato = "Atto di Nascita Originale - Anno"
                });
            }
        }
        catch (Exception)
        {
            // Clears the loading flag when a check fails; OnInitializedAsync also clears it after
            // GetData returns.
            IsLoading = false;
        }
    }

    /// <summary>
    /// Sets the id before the visibility flag, so the open state always carries the section to
    /// show.
    /// </summary>
    private void OpenSezione(int id)
    {
        SezioneToOpen = id;
        IsSezioneVisible = true;
    }

    /// <summary>
    /// Resets the id to 0 along with hiding, so a later open always starts from OpenSezione's id.
    /// </summary>
    private void CloseSezione()
    {
        SezioneToOpen = 0;
        IsSezioneVisible = false;
    }

    #endregion
}
