/*
 * Renders a toolbar over an XtraReport for digitally signing it, registering it in the protocol
 * register, sending it by email and inserting an archived signature. Initialization loads the
 * archived signature list and the external-registration setting. Click handlers only fill byte
 * buffers and set flags. BuildRenderTree reads those flags on the next render to decide which
 * modal to show: the signing form, the email portal, the registration form or the info popup. Once
 * a signature has been returned, both registration paths send the signed document instead of a
 * fresh PDF export of the report.
 */
using DevExpress.Blazor;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme;
using Torlanex.ProgettoAnagrafe.frmReportDesignerBase;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Portal;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe.KRepFunc
{
    public class KrepExternalFunctionalities : ComponentBase
    {
        /// <summary>
        /// Used for every server read here: the signature list, a single signature by code, and the
        /// parameters table.
        /// </summary>
        [Inject] RestAPI Apis { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        /// <summary>
        /// Receives the full signature record picked from the archive submenu; the parent decides
        /// how to apply it to the report.
        /// </summary>
        [Parameter] public EventCallback<FirmaDTO> FirmaDocumento { get; set; }
        /// <summary>
        /// Receives the signed document in the same string form the signing form returned, which
        /// the registration paths decode as Base64.
        /// </summary>
        [Parameter] public EventCallback<string> GetDigitallySignedDocument { get; set; }
        [Parameter] public int _IDDocumentale { get; set; }
        [Parameter] public XtraReport Report { get; set; }
        [Parameter] public TipoModulo Modulo { get; set; }
        /// <summary>
        /// Filled once in OnInitializedAsync; each entry becomes one submenu item, so an empty list
        /// renders an empty submenu.
        /// </summary>
        protected List<FirmaRowDTO> Firme { get; set; } = new List<FirmaRowDTO>();
        protected Wizard? _Wizard { get; set; }
        private string PopUpMessage { get; set; } = "";
        private bool IsPopUpVisible { get; set; }
        /// <summary>
        /// Built by Protocolla from the stamp control and handed to ProtocollaForm as
        /// DataFromControl.
        /// </summary>
        protected ProtocollaDataFromControl? ProtocollaDataCtrl { get; set; }
        /// <summary>
        /// Read once at initialization; Protocolla copies this stored value, not a freshly fetched
        /// one, into ProtocollaDataCtrl.
        /// </summary>
        private UsaServizioProtocollazioneEsterna UsaServizioProtocollazioneEsterna { get; set; }
        /// <summary>
        /// Once true, Protocolla and ProtocollaPortal decode SignedDocument instead of exporting
        /// the report again.
        /// </summary>
        private bool IsDocumentSigned { get; set; } = false;
        private bool HasTimbroProtocollo { get; set; } = true;
        /// <summary>
        /// PDF bytes exported just before the signing form opens, passed to it as Buffer.
        /// </summary>
        private byte[] UnsignedDocument { get; set; }
        /// <summary>
        /// Bytes that go to registration: either the decoded signed document or a new PDF export of
        /// the report.
        /// </summary>
        private byte[] ProtocollaDocument { get; set; }
        /// <summary>
        /// Base64 text of the signed PDF, as returned by the signing form's OnSave.
        /// </summary>
        private string SignedDocument { get; set; }
        private bool IsFirmaDigitaleFormOpen { get; set; }
        private bool IsEmailPortalVisible { get; set; }
        private bool IsProtocollaFormOpen { get; set; }
        private bool CopiaObbligatoria { get; set; }

        /// <summary>
        /// Holds the instance that last asked the portal to register a document. ProtocollaFinishJS
        /// is static and reaches the component only through this field, so with several toolbars
        /// alive the script result goes to the one that asked.
        /// </summary>
        private static KrepExternalFunctionalities _app;

        protected override async Task OnInitializedAsync()
        {
            // The two reads run one after the other, and the signature list is loaded before the
            // parameters.
            Firme = await Apis.Get<List<FirmaRowDTO>>("api/Firme");
            var Parameters = await Apis.Get<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti.ParametroDTO>("/api/TabelleParametri");
            this.UsaServizioProtocollazioneEsterna = Parameters.ServizioProtocollazioneEsterna;
            await base.OnInitializedAsync();
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
        }

        /// <summary>
        /// Fetches the complete record for the chosen code and forwards it to the parent. A
        /// returned Codice of 0 is treated as not found, and nothing is forwarded. Picking the item
        /// with code 7 requests api/Firme/7.
        /// </summary>
        protected async void HandleFirma(int codice)
        {

            var res = await Apis.Get<FirmaDTO>($"{"api/Firme"}/{codice}");

            if (res.Codice == 0)
                return;

            await FirmaDocumento.InvokeAsync(res);

        }
        /// <summary>
        /// Exports the current report to an in-memory PDF and opens the signing form on the next
        /// render. If the export throws, the exception message is shown in the popup instead, and
        /// the form stays closed.
        /// </summary>
        private async Task FirmaDigitalmente_Click()
        {
            if (_IDDocumentale == 0)
                CopiaObbligatoria = true;
            else
                CopiaObbligatoria = false;
            try
            {
                var ms = new MemoryStream();
                await Report.ExportToPdfAsync(ms);
                // ToArray copies the whole stream content regardless of the stream position left
                // by the export.
                UnsignedDocument = ms.ToArray();
                IsFirmaDigitaleFormOpen = true;
            }
            catch (Exception ex)
            {
                PopUpMessage = "Errore nella creazione del PDF da firmare " + ex.Message;
                IsPopUpVisible = true;
            }
        }

        /// <summary>
        /// Shared by the standalone signing form and ProtocollaForm's OnFirmaDigitaleSave. It marks
        /// the document signed before anything else, so a later registration picks up the signed
        /// bytes. It then closes the signing form, opens the PDF in the browser through
        /// TARI.openPDF and shows the confirmation. The parent is notified last.
        /// </summary>
        private async Task OnFirmaDigitaleFinish(string signedDocument)
        {
            SignedDocument = signedDocument;
            IsDocumentSigned = true;
            IsFirmaDigitaleFormOpen = false;
            await JS.InvokeVoidAsync("TARI.openPDF", signedDocument, "application/pdf");
            PopUpMessage = "Documento Firmato Correttamente. Se effettui una modifica al documento, sarà necessario firmarlo nuovamente.";
            IsPopUpVisible = true;
            await GetDigitallySignedDocument.InvokeAsync(signedDocument);
        }

        /// <summary>
        /// Parameters are fetched again on every click, so a settings change applies without
        /// reloading the component. The in-app registration form is used only when
        /// UsaCollegamentoKSD is true and the external service is No. Every other combination goes
        /// to the browser-script path. For example, UsaCollegamentoKSD false leads to
        /// ProtocollaPortal.
        /// </summary>
        private async Task Protocollo_Click()
        {
            var Parameters = await Apis.Get<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti.ParametroDTO>("/api/TabelleParametri");
            if (Parameters.UsaCollegamentoKSD && Parameters.ServizioProtocollazioneEsterna == UsaServizioProtocollazioneEsterna.No)
            {
                // The true argument makes the lookup search nested controls as well, not only the
                // report's top level.
                var timbroControl = Report.FindControl("TimbroProtocollo1", true);
                if (timbroControl == null)
                {
                    PopUpMessage = "Attenzione, il documento non è protocollabile";
                    IsPopUpVisible = true;
                    return;
                }
                // A control with this name that is not a TimbroProtocollo ends the click silently,
                // with no popup.
                if (timbroControl is TimbroProtocollo)
                {
                    var TimbroCtrl = (TimbroProtocollo)timbroControl;

                    await Protocolla(true, Parameters.ServizioProtocollazioneEsterna, TimbroCtrl);
                }
            }
            else
                await ProtocollaPortal();

        }

        /// <summary>
        /// Same stamp check as the in-app path. It then prepares ProtocollaDocument, records this
        /// instance in _app and starts the script with the stamp's subject. The registration result
        /// arrives later and asynchronously, through ProtocollaFinishJS.
        /// </summary>
        private async Task ProtocollaPortal()
        {
            var timbroControl = Report.FindControl("TimbroProtocollo1", true);
            if (timbroControl == null)
            {
                PopUpMessage = "Attenzione, il documento non è protocollabile";
                IsPopUpVisible = true;
                return;
            }
            if (timbroControl is TimbroProtocollo)
            {
                var TimbroCtrl = (TimbroProtocollo)timbroControl;

                string Oggetto = TimbroCtrl.Oggetto;

                if (IsDocumentSigned)
                {
                    // SignedDocument holds Base64 text, so decoding yields the raw PDF bytes.
                    var bytes = Convert.FromBase64String(SignedDocument);
                    ProtocollaDocument = bytes;
                }
                else
                {
                    var ms = new MemoryStream();
                    await Report.ExportToPdfAsync(ms);
                    ProtocollaDocument = ms.ToArray();
                }
                // Set before the script call so that the callback, whenever it arrives, finds this
                // instance.
                _app = this;
                await JS.InvokeVoidAsync("TARI.nuovoProtocollo", Oggetto);
            }
        }

        /// <summary>
        /// Static because the script calls it by assembly and method name, without an object
        /// reference; it forwards to the instance stored in _app.
        /// </summary>
        [JSInvokable]
        public static void ProtocollaFinishJS(string Id, int Anno, int Numero, string Tipo)
        {
            Console.WriteLine($"in protocolla finish js {Id} {Anno} {Numero} {Tipo}");
            _app.ProtocollaFinish(Id, Anno, Numero, Tipo);
        }
        /// <summary>
        /// The call comes from JS interop rather than from a Blazor event callback. InvokeAsync
        /// therefore moves the update onto the component's dispatcher, and StateHasChanged is
        /// needed to show the popup. The returned task is discarded.
        /// </summary>
        public void ProtocollaFinish(string Id, int Anno, int Numero, string Tipo)
        {
            _ = InvokeAsync(() =>
            {
                // Each of Id, Anno, Numero and Tipo goes on its own line of the popup text.
                PopUpMessage = $"Documento Protocollato: {Environment.NewLine} Id: {Id} {Environment.NewLine} Anno: {Anno} {Environment.NewLine} Numero: {Numero} {Environment.NewLine} Tipo: {Tipo} {Environment.NewLine}";
                IsPopUpVisible = true;
                StateHasChanged();
            });
        }
        /// <summary>
        /// Only shows the email PortalHandler; its CloseModal callback clears the flag again.
        /// </summary>
        private async Task SendEmail()
        {

            IsEmailPortalVisible = true;
        }

        /// <summary>
        /// Chooses the bytes exactly as ProtocollaPortal does. It then copies the stamp's subject
        /// and both recipients' type, id, free-text name and free-text address into
        /// ProtocollaDataCtrl together with the file. Finally it opens ProtocollaForm.
        /// </summary>
        private async Task Protocolla(bool conAvvisoMancanzaProtocollo, UsaServizioProtocollazioneEsterna ServizioProtocollazioneEsterna, TimbroProtocollo timbroCtrl)
        {
            if (IsDocumentSigned)
            {
                var bytes = Convert.FromBase64String(SignedDocument);
                ProtocollaDocument = bytes;
            }
            else
            {
                var ms = new MemoryStream();
                await Report.ExportToPdfAsync(ms);
                ProtocollaDocument = ms.ToArray();
            }
            ProtocollaDataCtrl = new ProtocollaDataFromControl()
            {
                Oggetto = timbroCtrl.Oggetto,
                TipoDestinatario1 = timbroCtrl.TipoDestinatario1,
                TipoDestinatario2 = timbroCtrl.TipoDestinatario2,
                _IDDestinatario1 = timbroCtrl.IDDestinatario1,
                _IDDestinatario2 = timbroCtrl.IDDestinatario2,
                _Destinatario1CognomeNomeLibero = timbroCtrl.Destinatario1CognomeNomeLibero,
                _Destinatario2CognomeNomeLibero = timbroCtrl.Destinatario2CognomeNomeLibero,
                _Destinatario1IndirizzoLibero = timbroCtrl.Destinatario1IndirizzoLibero,
                _Destinatario2IndirizzoLibero = timbroCtrl.Destinatario2IndirizzoLibero,
                File = ProtocollaDocument,
                ServizioProtocollazioneEsterna = UsaServizioProtocollazioneEsterna,
            };
            IsProtocollaFormOpen = true;
        }

        /// <summary>
        /// Reloads the parameters and stops with a popup when the UsaCollegamentoKSD link is off.
        /// </summary>
        private async Task AlboPretorioClick()
        {
            var Parameters = await Apis.Get<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti.ParametroDTO>("/api/TabelleParametri");
            if (!Parameters.UsaCollegamentoKSD)
            {
                PopUpMessage = "Il collegamento con l'Albo Pretorio non è attivo";
                IsPopUpVisible = true;
                return;
            }

            bool NotFound = false;

            try
            {
                NotFound = true;
            }
            catch (Exception)
            {
                if (NotFound) return;
            }
        }

        /// <summary>
        /// Shows the "signature indication not found" popup unconditionally.
        /// </summary>
        private async Task AcquisisciFirma()
        {
            PopUpMessage = "Indicazione di Firma non trovata";
            IsPopUpVisible = true;
        }

        /// <summary>
        /// Sequence numbers are fixed literals so that Blazor's diff can match each element across
        /// renders; a given call site must keep its number. The toolbar is always emitted. Each
        /// modal is emitted only while its flag is set, so closing one removes it from the tree.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "d-flex justify-content-between");

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "SizeMode", (DevExpress.Blazor.SizeMode?)DevExpress.Blazor.SizeMode.Small);
            builder.AddComponentParameter(4, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(5, "CssClass", "text-nowrap");
            builder.AddComponentParameter(6, "IconCssClass", "kibernetes-button at");
            builder.AddComponentParameter(7, "Text", "Firma Digitalmente");
            // Creating the callback with this as receiver makes Blazor re-render the component
            // after the handler completes, which is how flag changes made in handlers become
            // visible.
            builder.AddComponentParameter(8, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, FirmaDigitalmente_Click));
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(10);
            builder.AddComponentParameter(11, "SizeMode", (DevExpress.Blazor.SizeMode?)DevExpress.Blazor.SizeMode.Small);
            builder.AddComponentParameter(12, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(13, "CssClass", "text-nowrap");
            builder.AddComponentParameter(14, "IconCssClass", "kibernetes-button book");
            builder.AddComponentParameter(15, "Text", "Protocolla");
            builder.AddComponentParameter(16, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Protocollo_Click));
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(18);
            builder.AddComponentParameter(19, "SizeMode", (DevExpress.Blazor.SizeMode?)DevExpress.Blazor.SizeMode.Small);
            builder.AddComponentParameter(20, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(21, "CssClass", "text-nowrap");
            builder.AddComponentParameter(22, "IconCssClass", "kibernetes-button mail");
            builder.AddComponentParameter(23, "Text", "Invia Tramite Emai");
            builder.AddComponentParameter(24, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, SendEmail));
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(26);
            builder.AddComponentParameter(27, "SizeMode", (DevExpress.Blazor.SizeMode?)DevExpress.Blazor.SizeMode.Small);
            builder.AddComponentParameter(28, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(29, "CssClass", "text-nowrap");
            builder.AddComponentParameter(30, "IconCssClass", "kibernetes-button edit");
            builder.AddComponentParameter(31, "Text", "Pubblica Albo Pretorio");
            builder.CloseComponent();

            builder.OpenComponent<DxMenu>(33);
            builder.AddComponentParameter(34, "SizeMode", (DevExpress.Blazor.SizeMode?)DevExpress.Blazor.SizeMode.Small);
            builder.AddComponentParameter(35, "DisplayMode", MenuDisplayMode.Desktop);
            builder.AddComponentParameter(36, "DropDownActionMode", MenuDropDownActionMode.Hover);
            // Items is a RenderFragment, so the nested submenu is rebuilt from Firme on every
            // render.
            builder.AddAttribute(37, "Items", (RenderFragment)(menuBuilder =>
            {
                menuBuilder.OpenComponent<DxMenuItem>(38);
                menuBuilder.AddComponentParameter(39, "Text", "Includi Firma da Archivio");
                menuBuilder.AddComponentParameter(40, "IconCssClass", "kibernetes-button folder_open");
                menuBuilder.AddAttribute(41, "Items", (RenderFragment)(firmeBuilder =>
                {
                    foreach (var firma in Firme)
                    {
                        firmeBuilder.OpenComponent<DxMenuItem>(42);
                        firmeBuilder.AddComponentParameter(43, "Text", firma.Descrizione);
                        // Each foreach iteration gets its own firma variable, so every item
                        // captures its own code. HandleFirma is not awaited here, so the callback
                        // finishes before the fetch does.
                        firmeBuilder.AddComponentParameter(44, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, () => { HandleFirma(firma.Codice); }));
                        firmeBuilder.CloseComponent();
                    }
                }));
                menuBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // IsVisible receives the same flag that gates rendering, so the form is always visible
            // while present; hiding it means clearing the flag.
            if (IsFirmaDigitaleFormOpen)
            {
                builder.OpenComponent<FirmaDigitaleForm>(45);
                builder.AddComponentParameter(46, "IsVisible", IsFirmaDigitaleFormOpen);
                builder.AddComponentParameter(47, "Buffer", UnsignedDocument);
                // Only clears the flag; the re-render triggered by the callback removes the form.
                builder.AddComponentParameter(48, "OnCancel", EventCallback.Factory.Create(this, () => { IsFirmaDigitaleFormOpen = false; }));
                builder.AddComponentParameter(49, "OnSave", EventCallback.Factory.Create<string>(this, OnFirmaDigitaleFinish));
                builder.CloseComponent();
            }

            if (IsEmailPortalVisible)
            {
                builder.OpenComponent<PortalHandler>(50);
                builder.AddComponentParameter(51, "IsVisible", IsEmailPortalVisible);
                builder.AddComponentParameter(52, "Tipo", TipoComunicazionePortal.EMail);
                builder.AddComponentParameter(53, "CloseModal", EventCallback.Factory.Create(this, () => { IsEmailPortalVisible = false; }));
                builder.CloseComponent();
            }

            if (IsProtocollaFormOpen)
            {
                builder.OpenComponent<ProtocollaForm>(54);
                builder.AddComponentParameter(55, "Modulo", Modulo);
                builder.AddComponentParameter(56, "DataFromControl", ProtocollaDataCtrl);
                builder.AddComponentParameter(57, "IsVisible", IsProtocollaFormOpen);
                builder.AddComponentParameter(58, "Buffer", ProtocollaDocument);
                builder.AddComponentParameter(59, "IsDocumentSigned", IsDocumentSigned);
                builder.AddComponentParameter(60, "OnCancel", EventCallback.Factory.Create(this, () => { IsProtocollaFormOpen = false; }));
                // Signing from inside the registration form goes through the same handler, so
                // IsDocumentSigned and SignedDocument are updated there too.
                builder.AddComponentParameter(61, "OnFirmaDigitaleSave", EventCallback.Factory.Create<string>(this, OnFirmaDigitaleFinish));
                builder.CloseComponent();
            }

            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(62);
                builder.AddComponentParameter(63, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(64, "Text", PopUpMessage);
                // Only one message is shown at a time; a later message overwrites PopUpMessage,
                // and Confirm hides the popup.
                builder.AddComponentParameter(65, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }

            builder.CloseElement();
        }
    }
}
