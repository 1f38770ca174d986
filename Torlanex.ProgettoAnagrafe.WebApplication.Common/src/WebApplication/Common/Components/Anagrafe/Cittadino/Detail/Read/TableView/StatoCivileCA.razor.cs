/*
 * Shows a citizen's civil-status history as a read-only two-pane view: a vertical menu of records
 * on the left and the selected record's details on the right. On initialisation it fetches the
 * citizen's marriages and civil unions, widowhoods, divorces or union dissolutions, and de facto
 * cohabitations from the REST API. Each row is wrapped in a StatoCivileScheda with a title and a
 * date, the list is sorted newest first, and the first one is loaded. ChangeModel is what fills
 * the shared Model, the comune fields and the caption properties for a scheda, and it sets
 * ActiveScheda last. The render methods build the DevExpress layout in code and read only that
 * shared state, so what they show follows the last ChangeModel call.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniAnnotazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// Renders its tree by hand in BuildRenderTree rather than from markup. Every API call goes
    /// through Apis, and the displayed record is whichever scheda ChangeModel loaded most recently.
    /// </summary>
    public class StatoCivileCA : ComponentBase
    {
        /// <summary>
        /// The <see cref="Services.RestAPI"/> instance used for API requests.
        /// </summary>
        [Inject] public Services.RestAPI Apis { get; set; } = null!;

        /// <summary>
        /// The codice cittadino to retrieve status info on.
        /// </summary>
        [Parameter] public int CodiceCittadino { get; set; }

        private bool IsLoading { get; set; } = false;

        /// <summary>
        /// Atti and its two comune objects are created up front. Model.Atti is later replaced only
        /// by non-null atti from a DTO, so it is never null when the Atti render methods read its
        /// fields.
        /// </summary>
        protected StatoCivileSchedaModel Model { get; set; } = new() { Atti = new() { ComuneOriginale = new() , ComuneTrascritto = new() } };
        /// <summary>
        /// Filled once by OnInitializedAsync, sorted by Data newest first. The menu renders one
        /// item per entry in this order.
        /// </summary>
        protected List<StatoCivileScheda> Schede = new();
        /// <summary>
        /// Stays null until the first ChangeModel finishes. BuildRenderTree renders nothing while
        /// it is null, so a citizen with no records shows an empty component.
        /// </summary>
        protected StatoCivileScheda ActiveScheda { get; set; } = null!;

        /// <summary>
        /// Comune record for the original act of the loaded scheda. It is reset to an empty object
        /// when the atti carry no comune code, but it is left as it was when the DTO has no atti at
        /// all.
        /// </summary>
        public ComuniRowDTOFiltro ComuneOriginale { get; set; } = new();

        public ComuniRowDTOFiltro ComuneTrascritto { get; set; } = new();

        /// <summary>
        /// Shared by two kinds of record: the marriage branch puts the marriage municipality here,
        /// and the divorce branch puts the tribunal here.
        /// </summary>
        public ComuniRowDTOFiltro Comune { get; set; } = new();

        /// <summary>
        /// ChangeModel sets this caption per kind: Coniuge, Parte Unita or Convivente.
        /// </summary>
        private string ConiugeLabel { get; set; } = "Coniuge";

        private string ComuneLabel { get; set; } = "Comune";

        private string DataLabel { get; set; } = "Data";

        /// <summary>
        /// Stays empty until a divorce or union-dissolution scheda is loaded. Only RenderDivorzio's
        /// group uses it.
        /// </summary>
        private string DivorzioGroupLabel { get; set; } = "";

        private string DataAnnotazioneDivorzioLabel { get; set; } = "";

        /// <summary>
        /// Text shown in the Tipo field of the divorce group. It is derived in ChangeModel from the
        /// divorce DTO's Tipo and whether the record is a civil union.
        /// </summary>
        private string DivorzioTipo { get; set; } = "";

        /// <summary>
        /// Assigned only in the marriage/union branch of ChangeModel. Other branches leave the
        /// previous list in place.
        /// </summary>
        private List<CittadiniAnnotazioniRowDTO> Annotazioni { get; set; } = new();

        public ComuniRowDTOFiltro LuogoStipulaConvivenza { get; set; } = new();

        public ComuniRowDTOFiltro LuogoRisoluzioneConvivenza { get; set; } = new();

        /// <summary>
        /// Citizen code passed to the ReadCittadinoAnagrafe dialog. Zero means no dialog, since
        /// RenderFormLayout requires it to be non-zero.
        /// </summary>
        private int CittadinoToOpen { get; set; }

        private bool IsCADetailVisible { get; set; } = false;

        /// <summary>
        /// Makes four sequential requests, one per record kind, and appends the schede in a fixed
        /// order: marriages, widowhoods, divorces, cohabitations. Because OrderByDescending is
        /// stable, schede with equal dates keep that relative order after sorting.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            List<StatoCivileScheda> schede = new();

            #region Matrimoni

            // The result's Count is read directly. The list is expected to come back as a list,
            // possibly empty, for a citizen with no marriages.
            var matrimoni = (await Apis.Get<List<CittadinoMatrimonioRowDTO>>($"/api/CittadiniAnagrafe/MatrimonioDataSet/{CodiceCittadino}"));
            if (matrimoni.Count > 0)
            {
                foreach (var mat in matrimoni)
                {
                    // The scheda starts as Matrimonio. A union row is reclassified below, and Data
                    // is the key used later for sorting and for the menu highlight.
                    StatoCivileScheda scheda = new()
                    {
                        Matrimonio = mat,
                        TipoLista = StatoCivileCittadino.Matrimonio,
                        Data = mat.DataMatrimonio
                    };

                    // A union still keeps its row in Matrimonio. ChangeModel's first branch
                    // accepts UnioneCivile only when Matrimonio is set, and that is what routes it
                    // there.
                    if (mat.UnioneCivile)
                    {
                        scheda.Tipo = "Unione Civile";
                        scheda.TipoLista = StatoCivileCittadino.UnioneCivile;
                    }
                    else
                    {
                        scheda.Tipo = "Matrimonio";
                    }

                    // With Cognome "C" and Nome "N" the title becomes "Matrimonio con C N", or
                    // "Unione Civile con C N" for a union. An empty surname gives the "Coniuge
                    // Sconosciuto" title instead.
                    if (!string.IsNullOrEmpty(mat.Cognome))
                    {
                        scheda.Title = $"{scheda.Tipo} con {mat.Cognome} {mat.Nome}";
                    }
                    else
                    {
                        scheda.Title = scheda.Tipo + " con Coniuge Sconosciuto";
                    }

                    // A date in year 1799 leaves the title without the " il <date>" suffix. Any
                    // other year appends the date in the current culture's short format.
                    if(mat.DataMatrimonio.Year != 1799)
                    {
                        scheda.Title += " il " + mat.DataMatrimonio.ToShortDateString();
                    }

                    schede.Add(scheda);
                }
            }

            #endregion

            #region Vedovanze

            var vedovanze = (await Apis.Get<List<CittadinoVedovanzaRowDTO>>($"/api/CittadiniAnagrafe/VedovanzaDataSet/{CodiceCittadino}"));
            if (vedovanze.Count > 0)
            {
                foreach (var ved in vedovanze)
                {
                    // The widowhood keeps its own date as the sort key, so it sorts independently
                    // of the marriage it ended.
                    StatoCivileScheda scheda = new()
                    {
                        Vedovanza = ved,
                        TipoLista = StatoCivileCittadino.Vedovanza,
                        Data = ved.Data
                    };

                    // Tries three name sources in turn: the coded citizen's Cognome/Nome, then the
                    // uncoded ConiugeCognome/ConiugeNome, then a fixed unknown-spouse text.
                    if (!string.IsNullOrEmpty(ved.Cognome))
                    {
                        scheda.Title = "Vedovanza con " + ved.Cognome + " " + ved.Nome;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(ved.ConiugeCognome))
                        {
                            scheda.Title = "Vedovanza con " + ved.ConiugeCognome + " " + ved.ConiugeNome;
                        }
                        else
                        {
                            scheda.Title = "Vedovanza con Coniuge Sconosciuto";
                        }
                    }

                    DateTime date = ved.Data;

                    if (date.Year != 1799)
                    {
                        scheda.Title += " il " + ved.Data.ToShortDateString();
                    }

                    schede.Add(scheda);
                }
            }

            #endregion

            #region Divorzi

            var divorzi = (await Apis.Get<List<CittadinoDivorziRowDTO>>($"/api/CittadiniAnagrafe/DivorziDataSet/{CodiceCittadino}"));
            if (divorzi.Count > 0)
            {
                foreach (var div in divorzi)
                {
                    // Data is the ruling date, so a divorce sorts by DataSentenza. With a marriage
                    // dated 2001 and a divorce ruled in 2010, the divorce is first in the menu and
                    // is the one loaded at start.
                    StatoCivileScheda scheda = new()
                    {
                        Divorzio = div,
                        TipoLista = StatoCivileCittadino.Divorzio,
                        Data = div.DataSentenza
                    };

                    // Default wording for a marriage divorce. Both strings are replaced in the
                    // union branch below, before they are used in the title.
                    string tipoAtto = "Divorzio";
                    string parteUnita = "Coniuge Sconosciuto";
                    // A dissolution counts as a civil union when either Unione is set or
                    // ScioglimentoMyProperty is non-zero. In that case TipoLista becomes
                    // UnioneCivile although only Divorzio is filled. ChangeModel loads such a
                    // scheda in its divorce branch, which takes union schede holding a Divorzio.
                    if (div.Unione || div.ScioglimentoMyProperty != 0)
                    {
                        tipoAtto = "Scioglimento Unione Civile";
                        parteUnita = "Parte Unita Sconosciuta";
                        scheda.Tipo = "Unione Civile";
                        scheda.TipoLista = StatoCivileCittadino.UnioneCivile;
                    }

                    // The name comes from Cognome/Nome when the row has a coded citizen. Otherwise
                    // ConiugeNonCodificato is used as a single free-text name, and the placeholder
                    // text applies only when both are empty.
                    if (!string.IsNullOrEmpty(div.Cognome))
                    {
                        scheda.Title = $"{tipoAtto} con {div.Cognome} {div.Nome}";
                    }
                    else
                    {
                        if(!string.IsNullOrEmpty(div.ConiugeNonCodificato))
                        {
                            scheda.Title = tipoAtto + " con " + div.ConiugeNonCodificato;
                        }
                        else
                        {
                            scheda.Title = tipoAtto + " con " + parteUnita;
                        }
                    }

                    if (div.DataSentenza.Year != 1799)
                    {
                        scheda.Title += " il " + div.DataSentenza.ToShortDateString();
                    }

                    schede.Add(scheda);
                }
            }

            #endregion

            #region Convivenze di Fatto

            var convs = (await Apis.Get<List<CittadinoConvivenzeRowDTO>>($"/api/CittadiniAnagrafe/ConvivenzeDiFatto/{CodiceCittadino}"));
            if (convs.Count > 0)
            {
                foreach (var conv in convs)
                {
                    // Unlike the other kinds, no fallback title is set here. The title is built
                    // only from Cognome and the date suffix below.
                    StatoCivileScheda scheda = new()
                    {
                        Convivenza = conv,
                        TipoLista = StatoCivileCittadino.Convivenza,
                        Data = conv.DataIstituzione
                    };

                    // A row with an empty Cognome gets no name part. Its title is then only the
                    // date suffix, or stays unset for a year-1799 date.
                    if (!string.IsNullOrEmpty(conv.Cognome))
                    {
                        scheda.Title = "Convivenza di Fatto con " + conv.Cognome + " " + conv.Nome;
                    }

                    if(conv.DataIstituzione.Year != 1799)
                    {
                        scheda.Title += " il " + conv.DataIstituzione.ToShortDateString();
                    }

                    schede.Add(scheda);
                }
            }

            #endregion

            // Newest first, so Schede[0] is the most recent record of any kind.
            schede = schede.OrderByDescending(x => x.Data).ToList();

            Schede = schede;

            // With no records ChangeModel is never called, so ActiveScheda stays null and nothing
            // is rendered.
            if (Schede.Count > 0)
            {
                await ChangeModel(Schede[0]);
            }

            IsLoading = false;
        }

        /// <summary>
        /// Loads one scheda into the shared state. It runs four independent ifs, and a scheda
        /// enters at most one of them because each checks its own TipoLista and its own row. The
        /// marriage branch takes Matrimonio, or UnioneCivile with Matrimonio set; the divorce
        /// branch takes Divorzio, or UnioneCivile with Divorzio set. Fields that a branch does not
        /// touch keep the values from the previously loaded scheda. It is called from
        /// OnInitializedAsync and from menu clicks.
        /// </summary>
        private async Task ChangeModel(StatoCivileScheda scheda)
        {
            IsLoading = true;

            // The divorce branch changes both captions, so they are restored first. Otherwise a
            // marriage loaded after a divorce would keep the divorce captions.
            ComuneLabel = "Comune";
            DataLabel = "Data";

            Model.Data = scheda.Data;
            Model.TipoLista = scheda.TipoLista;

            // A union built from a marriage row lands here. A union built from a dissolution has
            // Matrimonio null and skips to the divorce branch.
            if (scheda.TipoLista == StatoCivileCittadino.Matrimonio
                || (scheda.TipoLista == StatoCivileCittadino.UnioneCivile
                    && scheda.Matrimonio != null))
            {
                // This detail DTO is used only for its MatrimonioAtti. The spouse and municipality
                // come from the list row instead.
                DatiMatrimonioDTO mat = await Apis.Get<DatiMatrimonioDTO>($"/api/CittadiniAnagrafe/Matrimonio/{scheda.Matrimonio.ID}");
                // The request is filtered by citizen and annotation type, not by marriage. Every
                // marriage or union of the same citizen therefore shows the same list.
                var allegato = await Apis.Get<List<CittadiniAnnotazioniRowDTO>>($"/api/CittadiniAnnotazioni?IDCittadino={CodiceCittadino}&Tipo={TipoAnnotazioni.AttoStatoCivile}");

                Annotazioni = allegato;

                if (scheda.TipoLista == StatoCivileCittadino.Matrimonio)
                {
                    ConiugeLabel = "Coniuge";
                }
                else
                {
                    ConiugeLabel = "Parte Unita";
                }

                // IDCittadinoConiuge 0 means no coded spouse, so no lookup is made and the spouse
                // is cleared. A lookup that returns null or Codice 0 leaves Model.Coniuge unchanged.
                if (scheda.Matrimonio.IDCittadinoConiuge != 0)
                {
                    // The spouse's display name is rebuilt as "Cognome Nome" from the current
                    // registry record, not from the list row.
                    var coniuge = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{scheda.Matrimonio.IDCittadinoConiuge}");

                    if (coniuge != null && coniuge.Codice != 0)
                    {
                        Model.Coniuge = coniuge.Cognome + " " + coniuge.Nome;
                        Model.ConiugeId = coniuge.Codice;
                    }
                }
                else
                {
                    Model.Coniuge = "";
                    Model.ConiugeId = 0;
                }

                // Shown in the form only when the scheda has no Divorzio row.
                Model.Perfezionamento = scheda.Matrimonio.DataPerfezionamento;

                // An IDComuneMatrimonio of 0 yields an empty comune without a request, because
                // GetComuneByID short-circuits on 0.
                Comune = await GetComuneByID(scheda.Matrimonio.IDComuneMatrimonio);

                // When the DTO carries no atti, Model.Atti and both comune fields keep whatever
                // the previous scheda set.
                if (mat.MatrimonioAtti != null)
                {
                    Model.Atti = mat.MatrimonioAtti;
                    if (Model.Atti.ComuneOriginale != null && Model.Atti.ComuneOriginale.Codice != 0)
                    {
                        // Looked up again by code so that the combo box gets the full
                        // Codice/Descrizione record, not just the code stored in the atti.
                        ComuneOriginale = await GetComuneByID(Model.Atti.ComuneOriginale.Codice);
                    }
                    else
                    {
                        ComuneOriginale = new();
                    }

                    if (Model.Atti.ComuneTrascritto != null && Model.Atti.ComuneTrascritto.Codice != 0)
                    {
                        ComuneTrascritto = await GetComuneByID(Model.Atti.ComuneTrascritto.Codice);
                    }
                    else
                    {
                        ComuneTrascritto = new();
                    }
                }
            }

            // Unlike the marriage branch, a failed or empty spouse lookup falls back to the
            // uncoded name fields. So a widowhood always sets Model.Coniuge.
            if(scheda.TipoLista == StatoCivileCittadino.Vedovanza && scheda.Vedovanza != null)
            {
                ConiugeLabel = "Coniuge";

                DatiVedovanzaDTO ved = await Apis.Get<DatiVedovanzaDTO>($"/api/CittadiniAnagrafe/Vedovanza/{scheda.Vedovanza.ID}");

                if (scheda.Vedovanza.IDCittadinoConiuge != 0)
                {
                    var coniuge = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{scheda.Vedovanza.IDCittadinoConiuge}");

                    if (coniuge != null && coniuge.Codice != 0)
                    {
                        Model.Coniuge = coniuge.Cognome + " " + coniuge.Nome;
                        Model.ConiugeId = coniuge.Codice;
                    }
                    else
                    {
                        // String concatenation treats null parts as empty. With ConiugeCognome "C"
                        // and ConiugeNome null the caption reads "C ", and with both null it is a
                        // single space.
                        Model.Coniuge = scheda.Vedovanza.ConiugeCognome + " " + scheda.Vedovanza.ConiugeNome;
                        Model.ConiugeId = 0;
                    }
                }
                else
                {
                    Model.Coniuge = scheda.Vedovanza.ConiugeCognome + " " + scheda.Vedovanza.ConiugeNome;
                    Model.ConiugeId = 0;
                }

                // Comune is not updated here. The form shows the comune item only for Matrimonio,
                // UnioneCivile and Divorzio, so a widowhood never displays it.
                Model.Perfezionamento = scheda.Vedovanza.DataPerfezionamento;

                if (ved.VedovanzaAtti != null)
                {
                    Model.Atti = ved.VedovanzaAtti;
                    if (Model.Atti.ComuneOriginale != null && Model.Atti.ComuneOriginale.Codice != 0)
                    {
                        ComuneOriginale = await GetComuneByID(Model.Atti.ComuneOriginale.Codice);
                    }
                    else
                    {
                        ComuneOriginale = new();
                    }

                    if (Model.Atti.ComuneTrascritto != null && Model.Atti.ComuneTrascritto.Codice != 0)
                    {
                        ComuneTrascritto = await GetComuneByID(Model.Atti.ComuneTrascritto.Codice);
                    }
                    else
                    {
                        ComuneTrascritto = new();
                    }
                }
            }

            // A cohabitation needs no detail request: everything comes from the list row.
            // Model.Atti is not touched because the atti groups are hidden for Convivenza.
            if (scheda.TipoLista == StatoCivileCittadino.Convivenza
                && scheda.Convivenza != null)
            {
                ConiugeLabel = "Convivente";

                Model.Coniuge = scheda.Convivenza.Cognome + " " + scheda.Convivenza.Nome;
                // A non-zero IDCittadino enables the button that opens the partner's citizen
                // record.
                Model.ConiugeId = scheda.Convivenza.IDCittadino;

                Model.Perfezionamento = scheda.Convivenza.DataIstrituzionePerfezionamento;

                // A zero place id resets the field to an empty comune, so an earlier
                // cohabitation's place is not shown.
                if(scheda.Convivenza.IdLuogoStipula != 0)
                    LuogoStipulaConvivenza = await GetComuneByID(scheda.Convivenza.IdLuogoStipula);
                else
                    LuogoStipulaConvivenza = new();

                if (scheda.Convivenza.IdLuogoRisoluzione != 0)
                    LuogoRisoluzioneConvivenza = await GetComuneByID(scheda.Convivenza.IdLuogoRisoluzione);
                else
                    LuogoRisoluzioneConvivenza = new();
            }

            // Divorce captions name both a court and a municipality, because the record may be a
            // ruling or an act. Union schede built from a dissolution hold Divorzio and are loaded
            // here too.
            if((scheda.TipoLista == StatoCivileCittadino.Divorzio || scheda.TipoLista == StatoCivileCittadino.UnioneCivile) && scheda.Divorzio != null)
            {
                // Fetches the full divorce DTO. Its UnioneCivile flag drives the captions below,
                // while the scheda's own classification came from Unione and
                // ScioglimentoMyProperty on the list row.
                DatiDivorzioDTO div = await Apis.Get<DatiDivorzioDTO>($"/api/CittadiniAnagrafe/GetDivorzio/{scheda.Divorzio.ID}");

                ComuneLabel = "Tribunale / Comune Atto";
                DataLabel = "Data Sentenza / Atto";

                if (div.UnioneCivile)
                {
                    ConiugeLabel = "Parte Unita";
                    DivorzioGroupLabel = "Dati Scioglimento Unione Civile";
                }
                else
                {
                    ConiugeLabel = "Coniuge";
                    DivorzioGroupLabel = "Dati Divorzio";
                }

                if (scheda.Divorzio.IDCittadinoConiuge != 0)
                {
                    var coniuge = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{scheda.Divorzio.IDCittadinoConiuge}");

                    if (coniuge != null && coniuge.Codice != 0)
                    {
                        Model.Coniuge = coniuge.Cognome + " " + coniuge.Nome;
                        Model.ConiugeId = coniuge.Codice;
                    }
                    else
                    {
                        // An uncoded or unresolved partner falls back to the free-text
                        // ConiugeNonCodificato, and ConiugeId 0 hides the open-record button.
                        Model.Coniuge = scheda.Divorzio.ConiugeNonCodificato;
                        Model.ConiugeId = 0;
                    }
                }
                else
                {
                    Model.Coniuge = scheda.Divorzio.ConiugeNonCodificato;
                    Model.ConiugeId = 0;
                }

                // Shown in Comune under the "Tribunale / Comune Atto" caption set above.
                Comune = await GetComuneByID(div.Tribunale);

                // Chooses the caption of the date field in the transcribed-act group. That field
                // is rendered only for schede whose TipoLista is Divorzio, so a union dissolution
                // never shows it.
                if (div.AnnotazioneAttoMatrimonio)
                {
                    DataAnnotazioneDivorzioLabel = "Data Annotazione";
                }
                else
                {
                    DataAnnotazioneDivorzioLabel = "Data Trascrizione";
                }

                if (div.UnioneCivile)
                {
                    // Union dissolution types get fixed Italian text. Any other Tipo shows the enum
                    // member name, as a marriage divorce does.
                    switch (div.Tipo)
                    {
                        case TipoDivorzio.AccordoUC:
                            DivorzioTipo = "Accordo di scioglimento";
                            break;
                        case TipoDivorzio.Convenzione:
                            DivorzioTipo = "Convenzione di negoziazione";
                            break;
                        case TipoDivorzio.Sentenza:
                            DivorzioTipo = "Sentenza";
                            break;
                        default:
                            DivorzioTipo = div.Tipo.ToString();
                            break;
                    }
                }
                else
                {
                    // A marriage divorce shows the raw enum member name, for example "Sentenza"
                    // for TipoDivorzio.Sentenza.
                    DivorzioTipo = div.Tipo.ToString();
                }

                // Same atti handling as the other branches: without DivorzioAtti, the previous
                // Model.Atti and comune fields remain.
                if (div.DivorzioAtti != null)
                {
                    Model.Atti = div.DivorzioAtti;
                    if (Model.Atti.ComuneOriginale != null && Model.Atti.ComuneOriginale.Codice != 0)
                    {
                        ComuneOriginale = await GetComuneByID(Model.Atti.ComuneOriginale.Codice);
                    }
                    else
                    {
                        ComuneOriginale = new();
                    }

                    if (Model.Atti.ComuneTrascritto != null && Model.Atti.ComuneTrascritto.Codice != 0)
                    {
                        ComuneTrascritto = await GetComuneByID(Model.Atti.ComuneTrascritto.Codice);
                    }
                    else
                    {
                        ComuneTrascritto = new();
                    }
                }
            }

            // Set only after all data is loaded. Until then the render methods keep using the
            // previous scheda's captions and visibility rules.
            ActiveScheda = scheda;

            // Forces a render with the new data while IsLoading is still true. The render that
            // follows the awaited call, after the click handler or OnInitializedAsync completes,
            // picks up IsLoading false.
            StateHasChanged();

            IsLoading = false;
        }

        /// <summary>
        /// Invoked by the spouse button with the Model.ConiugeId value read at click time.
        /// RenderFormLayout shows the dialog on the next render.
        /// </summary>
        private void HandleOpenCittadinoDetail(int Codice)
        {
            CittadinoToOpen = Codice;
            IsCADetailVisible = true;
        }

        /// <summary>
        /// Bound to the dialog's Close callback. Resetting the code to 0 also hides the dialog,
        /// because RenderFormLayout checks both values.
        /// </summary>
        private void HandleCloseCittadinoDetail()
        {
            IsCADetailVisible = false;
            CittadinoToOpen = 0;
        }

        /// <summary>
        /// Returns an empty ComuniRowDTOFiltro for id 0 without a request, so callers can pass
        /// unset ids directly. Any other id costs one API call.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            else
                return new();
        }

        /// <summary>
        /// Builds a three-column DevExpress grid layout: the schede menu at 20%, a 1px separator
        /// column, and the detail pane at 75%.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // No layout is produced until a scheda has been loaded.
            if (ActiveScheda == null)
                return;

            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "mb-2");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "ColumnSpacing", "20px");
            builder.AddAttribute(4, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddAttribute(1, "Width", "20%");
                columns.CloseComponent();

                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddAttribute(3, "Width", "1px");
                columns.CloseComponent();

                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddAttribute(5, "Width", "75%");
                columns.CloseComponent();
            }));
            // Each item is placed by its Column index (0, 1, 2), matching the order of the column
            // definitions above.
            builder.AddAttribute(5, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Column", 0);
                items.AddAttribute(2, "ColumnSpan", 1);
                items.AddAttribute(3, "Template", (RenderFragment)RenderSchedeMenu);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(4);
                items.AddAttribute(5, "CssClass", "DetailViewSeparatorColumn");
                items.AddAttribute(6, "Column", 1);
                items.AddAttribute(7, "ColumnSpan", 1);
                // The separator column holds only an empty div. Its look comes from the
                // DetailViewSeparatorColumn CSS class.
                items.AddAttribute(8, "Template", (RenderFragment)(separator => separator.AddMarkupContent(0, "<div></div>")));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(9);
                items.AddAttribute(10, "Column", 2);
                items.AddAttribute(11, "ColumnSpan", 1);
                items.AddAttribute(12, "Template", (RenderFragment)RenderDettaglio);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderSchedeMenu(RenderTreeBuilder builder)
        {
            // A vertical DevExpress menu with no title, used only as a clickable list of schede.
            builder.OpenComponent<DxMenu>(0);
            builder.AddAttribute(1, "Title", "");
            builder.AddAttribute(2, "Orientation", Orientation.Vertical);
            builder.AddAttribute(3, "DisplayMode", MenuDisplayMode.Auto);
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                // One menu item per scheda, in sorted order. Each lambda captures its own loop
                // variable, so a click loads the scheda it was built for.
                foreach (var scheda in Schede)
                {
                    items.OpenComponent<DxMenuItem>(0);
                    // The active item is found by comparing dates, not references. Every scheda
                    // whose Data equals the active one's receives the active-scheda class.
                    items.AddAttribute(1, "CssClass", ActiveScheda.Data == scheda.Data ? "active-scheda" : "");
                    // The callback awaits ChangeModel, and the component re-renders when the
                    // returned task completes.
                    items.AddAttribute(2, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, () => ChangeModel(scheda)));
                    // The item info passed to the template is ignored. The text is the scheda
                    // title, wrapped so that long titles break over several lines.
                    items.AddAttribute(3, "TextTemplate", (RenderFragment<IMenuItemInfo>)(_ => text =>
                    {
                        text.OpenElement(0, "span");
                        text.AddAttribute(1, "class", "dxbl-menu-item-text text-wrap");
                        text.AddContent(2, scheda.Title);
                        text.CloseElement();
                    }));
                    items.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        private void RenderDettaglio(RenderTreeBuilder builder)
        {
            // The loader is rendered before the form and gets the current IsLoading value on each
            // render.
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            // The EditForm wraps the detail layout around the shared Model. Every editor inside it
            // is disabled, so nothing is edited here.
            builder.OpenComponent<EditForm>(2);
            builder.AddAttribute(3, "Model", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                form.OpenComponent<DxGridLayout>(0);
                form.AddAttribute(1, "RowSpacing", "20px");
                form.AddAttribute(2, "ColumnSpacing", "20px");
                form.AddAttribute(3, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(0);
                    rows.AddAttribute(1, "Height", "auto");
                    rows.CloseComponent();
                }));
                form.AddAttribute(4, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(0);
                    items.AddAttribute(1, "Row", 0);
                    items.AddAttribute(2, "Template", (RenderFragment)RenderFormLayout);
                    items.CloseComponent();
                }));
                form.CloseComponent();
            }));
            builder.CloseComponent();

            // The annotations grid is added for marriages and for unions, including unions built
            // from a dissolution row. It shows the Annotazioni list last fetched by the marriage
            // branch.
            if (ActiveScheda.TipoLista == StatoCivileCittadino.Matrimonio
                || ActiveScheda.TipoLista == StatoCivileCittadino.UnioneCivile)
            {
                builder.AddMarkupContent(5, "<h3 class=\"wizard-title\">Annotazione Atti</h3>");

                builder.OpenComponent<Grid.GenericGrid<CittadiniAnnotazioniRowDTO>>(6);
                builder.AddAttribute(7, "Class", "mb-2 h-auto");
                builder.AddAttribute(8, "RowsMinMax", false);
                builder.AddAttribute(9, "OpenWindow", EventCallback.Factory.Create<CittadiniAnnotazioniRowDTO>(this, () => Console.WriteLine("Apro annotazione")));
                builder.AddAttribute(10, "DataSource", Annotazioni);
                builder.AddAttribute(11, "HasDelete", true);
                builder.AddAttribute(12, "HasNew", true);
                builder.AddAttribute(13, "HasOpen", true);
                builder.AddAttribute(14, "Delete", EventCallback.Factory.Create<CittadiniAnnotazioniRowDTO>(this, () => Console.WriteLine("Cancello annotazione")));
                builder.AddAttribute(15, "ShowHeader", false);
                builder.CloseComponent();
            }
        }

        private void RenderFormLayout(RenderTreeBuilder builder)
        {
            // Captions sit beside their editors. The form items themselves come from
            // RenderFormItems.
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(2, "CssClass", "w-100");
            builder.AddAttribute(3, "Data", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();

            // Both conditions are needed: the flag alone with a zero code does not open the
            // citizen dialog.
            if (IsCADetailVisible && CittadinoToOpen != 0)
            {
                // Opens the spouse's or partner's citizen record without navigation. Closing it
                // calls HandleCloseCittadinoDetail.
                builder.OpenComponent<ReadCittadinoAnagrafe>(5);
                builder.AddAttribute(6, "IsVisible", IsCADetailVisible);
                builder.AddAttribute(7, "Close", EventCallback.Factory.Create(this, HandleCloseCittadinoDetail));
                builder.AddAttribute(8, "Codice", CittadinoToOpen);
                builder.AddAttribute(9, "HasNavigation", false);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Form captions and visibility depend on TipoLista, and on whether the scheda holds a
        /// divorce row. Captions come from label properties that ChangeModel sets, so they match the
        /// last loaded scheda.
        /// </summary>
        private void RenderFormItems(RenderTreeBuilder builder)
        {
            // Sequence numbers advance in steps of 10 because AddFormItem and AddGroup use
            // sequence+1 to sequence+6 internally. The button at 10 to 12 fits in the gap before
            // 20.
            AddFormItem(builder, 0, ConiugeLabel, 6,
                ReadOnlyTextBox("coniuge", Model.Coniuge, value => Model.Coniuge = value, () => Model.Coniuge),
                field: "Coniuge");

            // The open-record button appears only when a coded citizen was resolved, that is when
            // ConiugeId is non-zero.
            if (Model.ConiugeId != 0)
            {
                builder.OpenComponent<DxFormLayoutItem>(10);
                builder.AddAttribute(11, "ColSpanMd", 2);
                builder.AddAttribute(12, "ChildContent", (RenderFragment<object>)(_ => button =>
                {
                    button.OpenComponent<DxButton>(0);
                    button.AddAttribute(1, "IconCssClass", "galvitra-button search");
                    button.AddAttribute(2, "Attributes", new Dictionary<string, object> { ["title"] = "Visualizza Scheda Cittadino" });
                    button.AddAttribute(3, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleOpenCittadinoDetail(Model.ConiugeId)));
                    button.CloseComponent();
                }));
                builder.CloseComponent();
            }

            // Data is the scheda's sort date, shown as date and time.
            AddFormItem(builder, 20, DataLabel, 4,
                ReadOnlyDateEdit("Data", DateTimeMask.ShortDateTime, Model.Data, value => Model.Data = value, () => Model.Data),
                field: "Data");

            // A divorce, or a union dissolution, has no completion date. Every other kind shows
            // Model.Perfezionamento.
            if (ActiveScheda.Divorzio == null)
            {
                // The caption comes from the model's display-name metadata for Perfezionamento. A
                // missing name gives an empty caption.
                AddFormItem(builder, 30, CustomUtils.GetDisplayName<StatoCivileSchedaModel>("Perfezionamento") ?? "", 4,
                    ReadOnlyDateEdit("dataPerfez", DateTimeMask.ShortDate, Model.Perfezionamento, value => Model.Perfezionamento = value, () => Model.Perfezionamento),
                    field: "Perfezionamento");
            }

            if (ActiveScheda.TipoLista == StatoCivileCittadino.Matrimonio
                || ActiveScheda.TipoLista == StatoCivileCittadino.UnioneCivile
                || ActiveScheda.TipoLista == StatoCivileCittadino.Divorzio)
            {
                // Comune holds the marriage municipality or the divorce tribunal, depending on
                // which branch of ChangeModel filled it last.
                AddFormItem(builder, 40, ComuneLabel, 4, ComuneComboBox("comune", Comune));
            }

            // The original act is shown for Matrimonio, UnioneCivile and Vedovanza only. A union
            // built from a dissolution is UnioneCivile, so it shows both act groups.
            if (ActiveScheda.TipoLista != StatoCivileCittadino.Convivenza
                && ActiveScheda.TipoLista != StatoCivileCittadino.Divorzio)
            {
                AddGroup(builder, 50, "Atto Originale", 6, RenderAttoOriginale, beginRow: true);
            }

            if (ActiveScheda.TipoLista != StatoCivileCittadino.Convivenza)
            {
                // A plain divorce has no original-act group, so the transcribed-act group takes
                // the full width of 12 instead of sitting at 6 beside it.
                AddGroup(builder, 60, "Atto Trascritto", ActiveScheda.TipoLista == StatoCivileCittadino.Divorzio ? 12 : 6, RenderAttoTrascritto);
            }

            if (ActiveScheda.TipoLista == StatoCivileCittadino.Convivenza)
            {
                AddGroup(builder, 70, "Dati del Contratto", 12, RenderConvivenza);
            }

            if (ActiveScheda.Divorzio != null)
            {
                AddGroup(builder, 80, DivorzioGroupLabel, 12, RenderDivorzio);
            }
        }

        private void RenderAttoOriginale(RenderTreeBuilder builder)
        {
            // The first item is the original municipality. The fields below it depend on whether a
            // digital reference exists.
            AddFormItem(builder, 0, CustomUtils.GetDisplayName<AttoDTO>("ComuneOriginale"), 12, ComuneComboBox("comuneOriginale", ComuneOriginale));

            // A non-empty digital reference replaces the six register fields (atto, parte, serie,
            // volume, ufficio, anno) with a single text box.
            if (!string.IsNullOrEmpty(Model.Atti.DigitaleOriginale))
            {
                AddFormItem(builder, 10, CustomUtils.GetDisplayName<AttoDTO>("DigitaleOriginale") + " ", 12,
                    ReadOnlyTextBox("cittadinoDigitaleOriginale", Model.Atti.DigitaleOriginale, value => Model.Atti.DigitaleOriginale = value, () => Model.Atti.DigitaleOriginale, withClearButton: true));
            }
            else
            {
                // BeginRow starts the register fields on a new row below the comune.
                AddFormItem(builder, 20, CustomUtils.GetDisplayName<AttoDTO>("AttoOriginale") + " ", 6,
                    ReadOnlyNumericInput("cittadinoAttoOriginale", Model.Atti.AttoOriginale, value => Model.Atti.AttoOriginale = value, () => Model.Atti.AttoOriginale),
                    beginRow: true);
                AddFormItem(builder, 30, CustomUtils.GetDisplayName<AttoDTO>("ParteOriginale") + " ", 2,
                    ReadOnlyTextBox("cittadinoParteOriginale", Model.Atti.ParteOriginale, value => Model.Atti.ParteOriginale = value, () => Model.Atti.ParteOriginale));
                AddFormItem(builder, 40, CustomUtils.GetDisplayName<AttoDTO>("SerieOriginale") + " ", 2,
                    ReadOnlyTextBox("cittadinoSerieOriginale", Model.Atti.SerieOriginale, value => Model.Atti.SerieOriginale = value, () => Model.Atti.SerieOriginale));
                AddFormItem(builder, 50, CustomUtils.GetDisplayName<AttoDTO>("VolumeOriginale") + " ", 2,
                    ReadOnlyTextBox("cittadinoVolumeOriginale", Model.Atti.VolumeOriginale, value => Model.Atti.VolumeOriginale = value, () => Model.Atti.VolumeOriginale));
                AddFormItem(builder, 60, CustomUtils.GetDisplayName<AttoDTO>("UfficioOriginale") + " ", 6,
                    ReadOnlyTextBox("cittadinoUfficioOriginale", Model.Atti.UfficioOriginale, value => Model.Atti.UfficioOriginale = value, () => Model.Atti.UfficioOriginale, withClearButton: true));
                AddFormItem(builder, 70, CustomUtils.GetDisplayName<AttoDTO>("AnnoOriginale") + " ", 6,
                    ReadOnlyNumericInput("cittadinoAnnoOriginale", Model.Atti.AnnoOriginale, value => Model.Atti.AnnoOriginale = value, () => Model.Atti.AnnoOriginale));
            }
        }

        private void RenderAttoTrascritto(RenderTreeBuilder builder)
        {
            // Mirrors RenderAttoOriginale, reading the Trascritto fields of Model.Atti.
            AddFormItem(builder, 0, CustomUtils.GetDisplayName<AttoDTO>("ComuneTrascritto"), 12, ComuneComboBox("comuneTrascritto", ComuneTrascritto));

            if (!string.IsNullOrEmpty(Model.Atti.DigitaleTrascritto))
            {
                AddFormItem(builder, 10, CustomUtils.GetDisplayName<AttoDTO>("DigitaleTrascritto") + " ", 12,
                    ReadOnlyTextBox("cittadinoDigitaleTrascritto", Model.Atti.DigitaleTrascritto, value => Model.Atti.DigitaleTrascritto = value, () => Model.Atti.DigitaleTrascritto, withClearButton: true));
            }
            else
            {
                AddFormItem(builder, 20, CustomUtils.GetDisplayName<AttoDTO>("AttoTrascritto") + " ", 6,
                    ReadOnlyNumericInput("cittadinoAttoTrascritto", Model.Atti.AttoTrascritto, value => Model.Atti.AttoTrascritto = value, () => Model.Atti.AttoTrascritto),
                    beginRow: true);
                AddFormItem(builder, 30, CustomUtils.GetDisplayName<AttoDTO>("ParteTrascritto") + " ", 2,
                    ReadOnlyTextBox("cittadinoParteTrascritto", Model.Atti.ParteTrascritto, value => Model.Atti.ParteTrascritto = value, () => Model.Atti.ParteTrascritto));
                AddFormItem(builder, 40, CustomUtils.GetDisplayName<AttoDTO>("SerieTrascritto") + " ", 2,
                    ReadOnlyTextBox("cittadinoSerieTrascritto", Model.Atti.SerieTrascritto, value => Model.Atti.SerieTrascritto = value, () => Model.Atti.SerieTrascritto));
                AddFormItem(builder, 50, CustomUtils.GetDisplayName<AttoDTO>("VolumeTrascritto") + " ", 2,
                    ReadOnlyTextBox("cittadinoVolumeTrascritto", Model.Atti.VolumeTrascritto, value => Model.Atti.VolumeTrascritto = value, () => Model.Atti.VolumeTrascritto));
                AddFormItem(builder, 60, CustomUtils.GetDisplayName<AttoDTO>("UfficioTrascritto") + " ", 6,
                    ReadOnlyTextBox("cittadinoUfficioTrascritto", Model.Atti.UfficioTrascritto, value => Model.Atti.UfficioTrascritto = value, () => Model.Atti.UfficioTrascritto, withClearButton: true));
                AddFormItem(builder, 70, CustomUtils.GetDisplayName<AttoDTO>("AnnoTrascritto") + " ", 6,
                    ReadOnlyNumericInput("cittadinoAnnoTrascritto", Model.Atti.AnnoTrascritto, value => Model.Atti.AnnoTrascritto = value, () => Model.Atti.AnnoTrascritto));
            }

            // Only a plain divorce gets the annotation/transcription date, whose caption
            // ChangeModel chose. A union dissolution has TipoLista UnioneCivile and skips it.
            if (ActiveScheda.TipoLista == StatoCivileCittadino.Divorzio)
            {
                AddFormItem(builder, 80, DataAnnotazioneDivorzioLabel, 4,
                    ReadOnlyDateEdit("DataAnnotazioneDivorzio", DateTimeMask.ShortDateTime, ActiveScheda.Divorzio.DataTrascrizioneAtto, value => ActiveScheda.Divorzio.DataTrascrizioneAtto = value, () => ActiveScheda.Divorzio.DataTrascrizioneAtto),
                    field: "Data");
            }
        }

        private void RenderConvivenza(RenderTreeBuilder builder)
        {
            // Reads the cohabitation row kept on the active scheda. Places come from the two
            // comune fields that ChangeModel resolved.
            var convivenza = ActiveScheda.Convivenza;

            AddFormItem(builder, 0, "Data Stipula", 4,
                ReadOnlyDateEdit("dataStipula", DateTimeMask.ShortDate, convivenza.DataStipula, value => convivenza.DataStipula = value, () => convivenza.DataStipula));
            AddFormItem(builder, 10, "Luogo Stipula ", 4, ComuneComboBox("luogoStipula", LuogoStipulaConvivenza));
            AddFormItem(builder, 20, "Estremi Contratto", 6,
                ReadOnlyTextBox("estremiContratto", convivenza.EstremiContratto, value => convivenza.EstremiContratto = value, () => convivenza.EstremiContratto));
            AddFormItem(builder, 30, "Professionista", 6,
                ReadOnlyTextBox("professionista", convivenza.Professionista, value => convivenza.Professionista = value, () => convivenza.Professionista));
            AddFormItem(builder, 40, "Data Risoluzione", 6,
                ReadOnlyDateEdit("dataCessazione", DateTimeMask.ShortDate, convivenza.DataCessazione, value => convivenza.DataCessazione = value, () => convivenza.DataCessazione));
            AddFormItem(builder, 50, "Data Perfezionamento Risoluzione", 6,
                ReadOnlyDateEdit("dataCessazionePerf", DateTimeMask.ShortDate, convivenza.DataCessazionePerfezionamento, value => convivenza.DataCessazionePerfezionamento = value, () => convivenza.DataCessazionePerfezionamento));
            AddFormItem(builder, 60, "Motivo Risoluzione", 6,
                ReadOnlyTextBox("motivoCessazione", convivenza.MotivoDiRisoluzione, value => convivenza.MotivoDiRisoluzione = value, () => convivenza.MotivoDiRisoluzione));
            AddFormItem(builder, 70, "Luogo Risoluzione ", 6, ComuneComboBox("luogoRisoluzione", LuogoRisoluzioneConvivenza));
            AddFormItem(builder, 80, "Estremi Contratto Risoluzione", 6,
                ReadOnlyTextBox("estremiContrattoCessazione", convivenza.EstremiContrattoRisoluzione, value => convivenza.EstremiContrattoRisoluzione = value, () => convivenza.EstremiContrattoRisoluzione));
            AddFormItem(builder, 90, "Professionista Risoluzione", 6,
                ReadOnlyTextBox("professionistaCessazione", convivenza.ProfessionistaRisoluzione, value => convivenza.ProfessionistaRisoluzione = value, () => convivenza.ProfessionistaRisoluzione));
        }

        private void RenderDivorzio(RenderTreeBuilder builder)
        {
            // Reads the list row kept on the active scheda, except for the Tipo text, which
            // ChangeModel derived from the detail DTO.
            var divorzio = ActiveScheda.Divorzio;

            AddFormItem(builder, 0, "Tipo", 12,
                ReadOnlyTextBox("divorzioTipo", DivorzioTipo, value => DivorzioTipo = value, () => DivorzioTipo));
            AddFormItem(builder, 10, "Sentenza / Atto", 6,
                ReadOnlyTextBox("sentenza", divorzio.Sentenza, value => divorzio.Sentenza = value, () => divorzio.Sentenza));
            AddFormItem(builder, 20, "Deposito Sentenza", 6,
                ReadOnlyDateEdit("depositoSentenza", DateTimeMask.ShortDate, divorzio.DataDepositoSentenza, value => divorzio.DataDepositoSentenza = value, () => divorzio.DataDepositoSentenza));
            AddFormItem(builder, 30, "Data Decorrenza", 6,
                ReadOnlyDateEdit("dataDecorrenza", DateTimeMask.ShortDate, divorzio.DataDecorrenza, value => divorzio.DataDecorrenza = value, () => divorzio.DataDecorrenza));
            AddFormItem(builder, 40, "Passato Giudicato", 6,
                ReadOnlyDateEdit("passatoGiudicato", DateTimeMask.ShortDate, divorzio.DataPassatoGiudicato, value => divorzio.DataPassatoGiudicato = value, () => divorzio.DataPassatoGiudicato));
        }

        /// <summary>
        /// Sequence+1 is skipped when beginRow is false. Blazor only needs sequence numbers to rise
        /// within a component, so the gap is allowed.
        /// </summary>
        private static void AddGroup(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, RenderFragment content, bool beginRow = false)
        {
            builder.OpenComponent<DxFormLayoutGroup>(sequence);
            if (beginRow)
                builder.AddAttribute(sequence + 1, "BeginRow", true);
            builder.AddAttribute(sequence + 2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(sequence + 3, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(sequence + 4, "Caption", caption);
            builder.AddAttribute(sequence + 5, "ColSpanMd", colSpanMd);
            builder.AddAttribute(sequence + 6, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// The same offset scheme as AddGroup. Callers space their sequence values at least 10
        /// apart so the offsets of one item cannot overlap the next.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string? caption, int colSpanMd, RenderFragment content, string? field = null, bool beginRow = false)
        {
            builder.OpenComponent<DxFormLayoutItem>(sequence);
            if (beginRow)
                builder.AddAttribute(sequence + 1, "BeginRow", true);
            builder.AddAttribute(sequence + 2, "CssClass", "FormItemCaption");
            if (field != null)
                builder.AddAttribute(sequence + 3, "Field", field);
            builder.AddAttribute(sequence + 4, "ColSpanMd", colSpanMd);
            builder.AddAttribute(sequence + 5, "Caption", caption);
            // DxFormLayoutItem expects a template taking a context object. The context is ignored
            // and the prepared content is returned unchanged.
            builder.AddAttribute(sequence + 6, "ChildContent", (RenderFragment<object>)(_ => content));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment that renders a disabled DevExpress text box. The setter is attached
        /// to TextChanged and the expression to TextExpression, but a disabled box does not change
        /// the value.
        /// </summary>
        private RenderFragment ReadOnlyTextBox(string inputId, string? text, Action<string> setter, Expression<Func<string>> expression, bool withClearButton = false) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            if (withClearButton)
                builder.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(2, "Enabled", false);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "Text", text);
            builder.AddAttribute(5, "TextChanged", EventCallback.Factory.Create(this, setter));
            builder.AddAttribute(6, "TextExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// In the calendar, dates before year 1800 are marked disabled. A null date shows as an
        /// empty box because NullText is "".
        /// </summary>
        private RenderFragment ReadOnlyDateEdit(string inputId, string mask, DateTime? date, Action<DateTime?> setter, Expression<Func<DateTime?>> expression) => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddAttribute(1, "ShowDropDownButton", false);
            // The handler inspects each calendar date and disables it when its year is below 1800.
            builder.AddAttribute(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddAttribute(3, "Mask", mask);
            builder.AddAttribute(4, "NullText", "");
            builder.AddAttribute(5, "Enabled", false);
            builder.AddAttribute(6, "InputId", inputId);
            builder.AddAttribute(7, "Date", date);
            builder.AddAttribute(8, "DateChanged", EventCallback.Factory.Create(this, setter));
            builder.AddAttribute(9, "DateExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Generic so it can be used for the numeric Atto and Anno fields of Model.Atti. The
        /// WholeNumber mask shows integers without decimals.
        /// </summary>
        private RenderFragment ReadOnlyNumericInput<T>(string inputId, T value, Action<T> setter, Expression<Func<T>> expression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<T>>(0);
            builder.AddAttribute(1, "NullText", "");
            builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(3, "Enabled", false);
            builder.AddAttribute(4, "InputId", inputId);
            builder.AddAttribute(5, "MaskMode", MaskMode.Numeric);
            builder.AddAttribute(6, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(7, "Value", value);
            builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create(this, setter));
            builder.AddAttribute(9, "ValueExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Static because it reads only its arguments. An empty ComuniRowDTOFiltro from new() is
        /// what callers pass when no municipality applies.
        /// </summary>
        private static RenderFragment ComuneComboBox(string inputId, ComuniRowDTOFiltro comune) => builder =>
        {
            builder.OpenComponent<Inputs.ComuniComboBox>(0);
            // Codice is passed as int? because the combo box's bound value is nullable.
            builder.AddAttribute(1, "BindedValue", (int?)comune.Codice);
            builder.AddAttribute(2, "BindedText", comune.Descrizione);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "IsEnabled", false);
            builder.CloseComponent();
        };
    }
}
