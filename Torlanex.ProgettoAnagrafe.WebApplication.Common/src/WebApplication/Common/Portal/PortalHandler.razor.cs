/*
 * Shows a full-width window for an external portal page: a protocol request, a new email or a new
 * notice-board posting. Tipo decides the title, size and page path. During initialization it
 * fetches a token, reads the portal base address from the parameter table, builds IFrameURL,
 * clears the loading flag and announces the address through PortalManager. The rendered window has
 * a header row with a loader, a back button that calls CloseModal and a title header, and below it
 * a content row whose single cell adds no content.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using DevExpress.XtraReports.UI;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Portal
{
    public class PortalHandler : ComponentBase
    {
        /// <summary>
        /// REST client used for the token request and the parameter-table read.
        /// </summary>
        [Inject] public RestAPI Apis { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private IAuthService AuthService { get; set; }
        /// <summary>
        /// Called once, at the end of initialization, with a message that contains the built iframe
        /// address.
        /// </summary>
        [Inject] private PortalManager Portal { get; set; }
        [Parameter] public bool IsVisible { get; set; }
        /// <summary>
        /// Invoked by the back button. The component does not hide itself, so the parent must
        /// react, for example by changing IsVisible.
        /// </summary>
        [Parameter] public EventCallback CloseModal { get; set; }
        /// <summary>
        /// Chooses one of the three page setups in OnInitializedAsync. Any other value leaves Title
        /// and IFrameURL as empty strings and Width and Height at zero.
        /// </summary>
        [Parameter] public TipoComunicazionePortal Tipo { get; set; }

        [Parameter] public List<FilePortal> PostData { get; set; }

        [Parameter] public Dictionary<int, string> SpecialHeader { get; set; }

        /// <summary>
        /// True from the start of initialization until the address is built. The Loader in the
        /// header row reflects it.
        /// </summary>
        protected bool IsLoading { get; set; }
        protected bool IframeSrcPresent { get; set; }
        /// <summary>
        /// Overwritten in OnInitializedAsync by GetUrl, which may return an empty string. This
        /// initial value is only seen before that assignment.
        /// </summary>
        protected String URL { get; set; } = "HTTPS://redesign.portaldemo.example";
        protected String IFrameURL { get; set; } = "";
        /// <summary>
        /// Starts with '?', so each page path adds its further parameters with '&amp;'.
        /// </summary>
        protected String PedQueryString { get; set; } = "?IsPED=1";
        /// <summary>
        /// Set per Tipo during initialization, for example 1100 by 690 for Protocollo. The window's
        /// rendered size does not read it.
        /// </summary>
        protected int Width { get; set; }
        protected int Height { get; set; }
        protected String Title { get; set; } = "";
        /// <summary>
        /// Filled by the token request and appended to the iframe address as PEDToken.
        /// </summary>
        protected String Token { get; set; } = "";
        /// <summary>
        /// Strumentale alla visualizzazione dell'Effetto Loading
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // IsLoading stays true across both awaits, so renders that happen while the token and
            // URL are fetched show the loader.
            IsLoading = true;
            // The token request runs before the base address is resolved. The false argument is
            // passed through to PEDToken as it stands.
            this.Token = await this.Apis.PEDToken(false);
            this.URL = await this.GetUrl();
            // Example: with base B and token T, Protocollo yields B + the protocol page path +
            // "?IsPED=1&PEDToken=" + T. With an empty base, the address begins with the bare path.
            if (this.Tipo == TipoComunicazionePortal.Protocollo)
            {
                this.Title = "Richiesta Protocollo in uscita";
                this.Width = 1100;
                this.Height = 690;
                this.IFrameURL = $"{URL}/Viewer/Standalone/AreaAmministrativa/Protocollo/NuovoProtocolloUscita.aspx{this.PedQueryString}&PEDToken={Token}";
            }
            else if (this.Tipo == TipoComunicazionePortal.EMail)
            {
                this.Title = "Nuova Email";
                this.Width = 1280;
                this.Height = 780;
                this.IFrameURL = $"{URL}/Viewer/Standalone/Desktop/NuovaEmail.aspx{this.PedQueryString}&TipoMail=0&PEDToken={Token}";
            }
            else if (this.Tipo == TipoComunicazionePortal.AffiggiAlbo)
            {
                this.Title = "Nuova Affissione";
                this.Width = 1000;
                this.Height = 780;
                this.IFrameURL = $"{URL}/Viewer/Standalone/AreaAmministrativa/AlboPretorio/NuovaAffissione.aspx{this.PedQueryString}&PEDToken={Token}";
            }

            // If either await above throws, this line is not reached and IsLoading stays true.
            IsLoading = false;
            // Also runs when Tipo matched no branch, and then reports an empty address.
            this.Portal.openDocumentalePopUpShow("Sto per chiamare " +this.IFrameURL);
        }
        /// <summary>
        /// Reads the parameter row and returns PEAURL only when UsaCollegamentoKSD is set and
        /// PEAURL is not null or empty. Otherwise it returns an empty string, so the iframe address
        /// becomes a relative path.
        /// </summary>
        private async Task<string> GetUrl()
        {
            var paramRow = await this.Apis.Get<ParametroDTO>("/api/TabelleParametri");
            if (paramRow.UsaCollegamentoKSD && String.IsNullOrEmpty(paramRow.PEAURL) == false)
            {
                return paramRow.PEAURL;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the markup by hand. Each builder call takes a fixed literal sequence number, and
        /// Blazor's diffing depends on each call site keeping its number, so new calls need new
        /// unique numbers and existing ones must not be renumbered.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The window fills the viewport width and the viewport height minus a CSS margin
            // variable. It has no header or footer and carries the ModuleBaseWindow class.
            __builder.OpenComponent<DevExpress.Blazor.DxWindow>(0);
            __builder.AddComponentParameter(1, "VerticalAlignment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<DevExpress.Blazor.VerticalAlignment>>(new System.Nullable<DevExpress.Blazor.VerticalAlignment>((DevExpress.Blazor.VerticalAlignment)0)));
            __builder.AddComponentParameter(2, "HorizontalAlignment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<DevExpress.Blazor.HorizontalAlignment>>(new System.Nullable<DevExpress.Blazor.HorizontalAlignment>((DevExpress.Blazor.HorizontalAlignment)1)));
            __builder.AddComponentParameter(3, "Width", (object)"100vw");
            __builder.AddComponentParameter(4, "Height", (object)"calc(100vh - var(--page-popup-height-margin))");
            __builder.AddComponentParameter(5, "style", (object)"transform: translate(0px, 72px);}");
            __builder.AddComponentParameter(6, "CssClass", (object)"ModuleBaseWindow");
            __builder.AddComponentParameter(7, "ShowFooter", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            __builder.AddComponentParameter(8, "ShowHeader", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            // Visible follows the IsVisible parameter, and VisibleChanged writes the new value
            // back, giving two-way binding. A parent re-render that passes IsVisible again
            // replaces the local value.
            __builder.AddComponentParameter(9, "Visible", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(this.IsVisible));
            __builder.AddComponentParameter(10, "VisibleChanged", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>((object)this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<bool>((object)this, new Action<bool>((bool __value) => {
                IsVisible = __value;
                return;
            } ), IsVisible))));
            // The window content is a two-row grid with 20px spacing between rows; both rows size
            // to their content.
            __builder.AddAttribute(11, "ChildContent", (RenderFragment)(__builder2 => {
                __builder2.OpenComponent<DevExpress.Blazor.DxGridLayout>(12);
                __builder2.AddComponentParameter(13, "CssClass", (object)"DetailView");
                __builder2.AddComponentParameter(14, "RowSpacing", (object)"20px");
                __builder2.AddAttribute(15, "Rows", (RenderFragment)(__builder3 => {
                    __builder3.OpenComponent<DevExpress.Blazor.DxGridLayoutRow>(16);
                    __builder3.AddComponentParameter(17, "Height", (object)"auto");
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(18, "\n            ");
                    __builder3.OpenComponent<DevExpress.Blazor.DxGridLayoutRow>(19);
                    __builder3.AddComponentParameter(20, "Height", (object)"auto");
                    __builder3.CloseComponent();
                }));
                // Row 0 holds, in order, the loader bound to IsLoading, the back button and the
                // header that shows Title in new-item mode.
                __builder2.AddAttribute(21, "Items", (RenderFragment)(__builder3 => {
                    __builder3.OpenComponent<DevExpress.Blazor.DxGridLayoutItem>(22);
                    __builder3.AddComponentParameter(23, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                    __builder3.AddAttribute(24, "Template", (RenderFragment)(__builder4 => {
                        __builder4.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(25);
                        __builder4.AddComponentParameter(26, "IsLoading", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(this.IsLoading));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(27, "\n                    ");
                        __builder4.OpenComponent<DevExpress.Blazor.DxButton>(28);
                        __builder4.AddComponentParameter(29, "RenderStyle", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ButtonRenderStyle>((ButtonRenderStyle)1));
                        __builder4.AddComponentParameter(30, "CssClass", (object)"back-button");
                        // The click is wrapped as an EventCallback on this component, so the
                        // parent's CloseModal handler runs and this component re-renders
                        // afterwards.
                        __builder4.AddComponentParameter(31, "Click", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, this.CloseModal)));
                        __builder4.AddComponentParameter(32, "Attributes", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.Dictionary<string, object>>(new Dictionary<string, object>()
                        {
                            ["title"] = "Indietro"
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(33, "\n                    ");
                        __builder4.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader>(34);
                        __builder4.AddComponentParameter(35, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(this.Title));
                        __builder4.AddComponentParameter(36, "IsNew", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(37, "\n\n            ");
                    // Row 1 nests a grid whose single row and column are both minmax(0, 1fr). They
                    // take the remaining space and can shrink below the size of their content.
                    __builder3.OpenComponent<DevExpress.Blazor.DxGridLayoutItem>(38);
                    __builder3.AddComponentParameter(39, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                    __builder3.AddAttribute(40, "Template", (RenderFragment)(__builder4 => {
                        __builder4.OpenComponent<DevExpress.Blazor.DxGridLayout>(41);
                        __builder4.AddAttribute(42, "Rows", (RenderFragment)(__builder5 => {
                            __builder5.OpenComponent<DevExpress.Blazor.DxGridLayoutRow>(43);
                            __builder5.AddComponentParameter(44, "Height", (object)"minmax(0, 1fr)");
                            __builder5.CloseComponent();
                        }));
                        __builder4.AddAttribute(45, "Columns", (RenderFragment)(__builder5 => {
                            __builder5.OpenComponent<DevExpress.Blazor.DxGridLayoutColumn>(46);
                            __builder5.AddComponentParameter(47, "Width", (object)"minmax(0,1fr)");
                            __builder5.CloseComponent();
                        }));
                        __builder4.AddAttribute(48, "Items", (RenderFragment)(__builder5 => {
                            __builder5.OpenComponent<DevExpress.Blazor.DxGridLayoutItem>(49);
                            __builder5.AddComponentParameter(50, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                            __builder5.AddComponentParameter(51, "Column", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                            __builder5.AddComponentParameter(52, "CssClass", (object)"DetailViewModelContent");
                            // The content cell's template adds no markup.
                            __builder5.AddAttribute(53, "Template", (RenderFragment)(__builder6 => {
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
