/*
 * Shows a modal form for registering a document in the protocol register, and lets the user attach
 * the document, sign it digitally and, for the BuongiornoComune external service, send it by
 * email. OnInitializedAsync fills the shared ProtocollaModel through REST calls: the UOP from the
 * parameter table according to Modulo, the official from the user's permissions, and for
 * BuongiornoComune also the recipient's name and composed address. BuildRenderTree nests
 * SmallFormModal, EditForm, DxGridLayout and DxFormLayout, and RenderFormItems picks the fields to
 * show from the service type. The attach checkbox, the signing dialog and the confirm button text
 * all share Buffer, Model.Buffer, IsDocumentSigned and ConfirmText, so each handler keeps them
 * consistent with one another.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.Text.Json;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe.KRepFunc
{
    public class ProtocollaForm : ComponentBase
    {
        /// <summary>
        /// The same value is given to the modal as FormID and to the EditForm as its id, so both
        /// refer to one form element.
        /// </summary>
        private const string FormId = "ProtocollaForm";
        /// <summary>
        /// The REST client is used only in OnInitializedAsync; every value it loads is read once,
        /// when the component is initialized.
        /// </summary>
        [Inject]
        public RestAPI Apis { get; set; }

        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
        public ProtocollaDataFromControl DataFromControl { get; set; } = new();

        [Parameter]
        public DatiProtocollazione Dati { get; set; } = new();

        [Parameter]
        public byte[] Buffer { get; set; }

        [Parameter]
        public EventCallback OnCancel { get; set; }

        /// <summary>
        /// Receives the signed document as the same base64 string that FirmaDigitaleForm returns.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnFirmaDigitaleSave { get; set; }

        /// <summary>
        /// This starts as the parent's value but is also set locally once signing completes, so the
        /// sign button hides without a parent round trip.
        /// </summary>
        [Parameter]
        public bool IsDocumentSigned { get; set; }

        [Parameter]
        public Torlanex.ProgettoAnagrafe.frmReportDesignerBase.TimbroProtocollo TimbroControl { get; set; }

        [Parameter]
        public TipoModulo Modulo { get; set; }

        /// <summary>
        /// Bound to the EditForm and to the DxFormLayout; its Buffer holds the bytes to register,
        /// or null when the attach checkbox is cleared.
        /// </summary>
        private ProtocollaModel Model { get; set; } = new();

        private bool IsFirmaDigitaleFormOpen { get; set; }

        protected byte[] SignedDocument { get; set; }

        /// <summary>
        /// Starts false, so the attach checkbox is unchecked and the sign button hidden until the
        /// user ticks it.
        /// </summary>
        protected bool IsDocumentAttached { get; set; }

        /// <summary>
        /// Set to true only in the BuongiornoComune branch of initialization, or later through its
        /// checkbox.
        /// </summary>
        protected bool SendMail { get; set; }
        protected string ConfirmText { get; set; } = "";
        /// <summary>
        /// Controls whether RenderItemTemplate adds the InfoPopUp; its Confirm callback sets this
        /// back to false.
        /// </summary>
        private bool IsPopUpVisible { get; set; }
        private string PopUpMessage { get; set; }


        protected override async Task OnInitializedAsync()
        {
            // The label depends on the signed state passed in at startup; a mail suffix may be
            // appended further down.
            if (IsDocumentSigned)
                ConfirmText = "Protocolla documento firmato";
            else
                ConfirmText = "Protocolla documento non firmato";
            // Model.Buffer starts as a copy of the parameter bytes; AllegaDocumento later clears
            // or restores it.
            Model.Buffer = Buffer;
            var tabelleParamentri = await Apis.Get<ParametroDTO>("/api/TabelleParametri");
            // For any other Modulo value, UOP keeps whatever ProtocollaModel gives it by default.
            switch(Modulo)
            {
                case TipoModulo.Anagrafe:
                    Model.UOP = tabelleParamentri.PEAUOAnagrafe;
                    break;
                case TipoModulo.StatoCivile:
                    Model.UOP = tabelleParamentri.PEAUOStatoCivile;
                    break;
                case TipoModulo.Elettorale:
                    Model.UOP = tabelleParamentri.PEAUOElettorale;
                    break;
            }
            
            // The official used for registration comes from the current user's permission record,
            // not from a parameter.
            var permessiUtente = await Apis.Get<PermessiUtenteDTO>("api/PermessiUtenti");
            Model.Funzionario = permessiUtente.FunzionarioProtocollazionePEA;

            if (DataFromControl.ServizioProtocollazioneEsterna == UsaServizioProtocollazioneEsterna.BuongiornoComune)
            {
                // A recipient is looked up only for a positive id; zero or negative ids leave
                // Destinatario and Indirizzo unset.
                if (DataFromControl._IDDestinatario1 > 0)
                {
                    var cittadino = await Apis.Get<CittadinoAnagrafeDTO>($"{CommonEndpoints.CittadinoAnagrafe}/{DataFromControl._IDDestinatario1}");
                    // A Codice of 0 or less is treated as "citizen not found", and the address
                    // calls are skipped.
                    if(cittadino.Codice > 0)
                    {
                        // Built as the surname, then a single space, then the first name.
                        Model.Destinatario = cittadino.Cognome + " " + cittadino.Nome;
                        // Reads the last recorded address for this recipient's id and uses it only
                        // to build the request below.
                        var indirizzo = await Apis.Get<AreaCircolazioneDefinizioneDTO>($"{CommonEndpoints.NucleiIndirizzoUltimo}/{DataFromControl._IDDestinatario1}");
                        var itemIndi = indirizzo;
                        // Copies each part of the address (street code, number, letter, stairway,
                        // floor, internal number, type and residence text) into the request.
                        AreaCircolazioneComponiDescrizioneRequestDTO req = new()
                        {
                            Codice = itemIndi.AreaCircolazione.Codice,
                            Civico = itemIndi.Civico,
                            Barrato = itemIndi.Barrato,
                            Scala = itemIndi.Scala,
                            Piano = itemIndi.Piano,
                            CivicoInterno = itemIndi.CivicoInterno,
                            Tipo = itemIndi.Tipologia,
                            DescrizioneResidenza = itemIndi.ResidenzaDescrizione
                        };
                        // The server composes the readable address text from these parts and
                        // returns it as a plain string.
                        Model.Indirizzo = await Apis.PostAndGetString(CommonEndpoints.AreaCircolazioneComponiDescrizione, req);
                    }
                }

                // Email sending is switched on for every BuongiornoComune case, even when no
                // recipient was found.
                SendMail = true;
            }

            Model.Oggetto = DataFromControl.Oggetto;
            // Appended after the base label, giving for example "Protocolla documento firmato e
            // Spedisci Via Mail".
            if (SendMail)
                ConfirmText += " e Spedisci Via Mail"; 
        }

        private async Task Invia()
        {
            
        }

        /// <summary>
        /// Runs when FirmaDigitaleForm saves: it decodes the base64 string
        /// (Convert.FromBase64String throws FormatException on malformed input) and replaces both
        /// Buffer and Model.Buffer with the signed bytes, then forwards the string to the parent.
        /// </summary>
        private async Task OnFirmaDigitaleFinish(string  signedDocument)
        {
            IsDocumentSigned = true;
            Buffer = Convert.FromBase64String(signedDocument);
            Model.Buffer = Buffer;
            // Re-rendering here hides the sign button, since its Visible condition now sees
            // IsDocumentSigned as true.
            StateHasChanged();
            await OnFirmaDigitaleSave.InvokeAsync(signedDocument);
        }

        /// <summary>
        /// Handler for the attach checkbox; it keeps Model.Buffer and the confirm label in step
        /// with the checkbox state.
        /// </summary>
        private void AllegaDocumento(bool isChecked)
        {
            IsDocumentAttached = isChecked;
            if (!IsDocumentAttached)
            {
                // Unchecking resets the label to plain "Protocolla", dropping any email suffix
                // added at startup.
                ConfirmText = "Protocolla";
                Model.Buffer = null;
            }
            else
            {
                if (IsDocumentSigned)
                    ConfirmText = "Protocolla documento firmato";
                else
                    ConfirmText = "Protocolla documento non firmato";
                // Re-checking restores the current Buffer, which holds the signed bytes if signing
                // has already completed.
                Model.Buffer = Buffer;
            }
        }

        private void FirmaDigitalmente_Click()
        {
            IsFirmaDigitaleFormOpen = true;
        }

        /// <summary>
        /// Sequence numbers are literal constants per builder, which lets Blazor diff the tree
        /// correctly across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SmallFormModal>(0);
            builder.AddComponentParameter(1, "IsVisible", IsVisible);
            builder.AddComponentParameter(2, "Title", "Protocollazione Documento");
            builder.AddComponentParameter(3, "ConfirmButtonText", ConfirmText);
            // Wraps the parent's callback so the modal's cancel goes straight back to the parent.
            builder.AddComponentParameter(4, "CancelAction", EventCallback.Factory.Create(this, OnCancel));
            builder.AddComponentParameter(5, "Height", "700");
            builder.AddComponentParameter(6, "Width", "500");
            builder.AddComponentParameter(7, "FormID", FormId);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)RenderForm);
            builder.CloseComponent();
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            // Blazor calls OnValidSubmit only when the EditContext validates without errors.
            builder.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Invia));
            builder.AddComponentParameter(3, "id", FormId);
            // The EditContext argument is ignored; the grid always renders the same layout.
            builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderGridLayout));
            builder.CloseComponent();
        }

        private void RenderGridLayout(RenderTreeBuilder builder)
        {
            // One auto-height row and one item that spans a single column, so the grid simply
            // frames the form layout.
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "RowSpacing", "20px");
            builder.AddComponentParameter(2, "ColumnSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Column", 0);
                items.AddComponentParameter(3, "ColumnSpan", 1);
                items.AddAttribute(4, "Template", (RenderFragment)RenderItemTemplate);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderItemTemplate(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();

            // The popup is added after the form layout and only while it is flagged visible.
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(5);
                builder.AddComponentParameter(6, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(7, "Text", PopUpMessage);
                builder.AddComponentParameter(8, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            // The service type decides which text fields appear: UOP and Funzionario without
            // BuongiornoComune, Destinatario and Indirizzo with it.
            bool buongiornoComune = DataFromControl.ServizioProtocollazioneEsterna == UsaServizioProtocollazioneEsterna.BuongiornoComune;

            if (!buongiornoComune)
            {
                RenderTextItem(builder, 0, "UOP", "uop", Model.UOP, value => Model.UOP = value, () => Model.UOP);
                RenderTextItem(builder, 1, "Funzionario", "funzionario", Model.Funzionario, value => Model.Funzionario = value, () => Model.Funzionario);
            }

            if (buongiornoComune)
            {
                RenderTextItem(builder, 2, "Destinatario", "destinatario", Model.Destinatario, value => Model.Destinatario = value, () => Model.Destinatario);
                RenderTextItem(builder, 3, "Indirizzo", "indirizzo", Model.Indirizzo, value => Model.Indirizzo = value, () => Model.Indirizzo);
            }

            // Oggetto is shown in every mode.
            RenderTextItem(builder, 4, "Oggetto", "oggetto", Model.Oggetto, value => Model.Oggetto = value, () => Model.Oggetto);

            // The attach checkbox appears in every mode and routes its changes through
            // AllegaDocumento.
            builder.OpenComponent<DxFormLayoutItem>(5);
            builder.AddComponentParameter(6, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(7, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(8, "ColSpanMd", 12);
            builder.AddComponentParameter(9, "Caption", "Allega Documento");
            builder.AddAttribute(10, "ChildContent", (RenderFragment<object>)(context => content =>
                RenderCheckBox(content, "sendMail", IsDocumentAttached, () => IsDocumentAttached, AllegaDocumento)));
            builder.CloseComponent();

            // The email checkbox appears only for BuongiornoComune and changes SendMail directly,
            // leaving the confirm label as it is.
            if (buongiornoComune)
            {
                builder.OpenComponent<DxFormLayoutItem>(11);
                builder.AddComponentParameter(12, "CaptionPosition", CaptionPosition.Horizontal);
                builder.AddComponentParameter(13, "CssClass", "FormItemCaption");
                builder.AddComponentParameter(14, "ColSpanMd", 12);
                builder.AddComponentParameter(15, "Caption", "Spedisci Documento via Email");
                builder.AddAttribute(16, "ChildContent", (RenderFragment<object>)(context => content =>
                    RenderCheckBox(content, "allegaDocuimento", SendMail, () => SendMail, isChecked => { SendMail = isChecked; })));
                builder.CloseComponent();
            }

            // The sign button is laid out at half width and shown only when a document is attached
            // but not yet signed.
            builder.OpenComponent<DxFormLayoutItem>(17);
            builder.AddComponentParameter(18, "ColSpanMd", 6);
            builder.AddAttribute(19, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxButton>(0);
                content.AddComponentParameter(1, "Visible", IsDocumentAttached && !IsDocumentSigned);
                content.AddComponentParameter(2, "SizeMode", (SizeMode?)SizeMode.Small);
                content.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Secondary);
                content.AddComponentParameter(4, "CssClass", "text-nowrap");
                content.AddComponentParameter(5, "IconCssClass", "galvitra-button at");
                content.AddComponentParameter(6, "Text", "Firma Digitalmente");
                content.AddComponentParameter(7, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, FirmaDigitalmente_Click));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            // The signing dialog is added only while open; cancelling it clears the flag, which
            // removes it from the tree.
            if (IsFirmaDigitaleFormOpen)
            {
                builder.OpenComponent<FirmaDigitaleForm>(20);
                builder.AddComponentParameter(21, "IsVisible", IsFirmaDigitaleFormOpen);
                // The dialog receives the current Buffer bytes to sign.
                builder.AddComponentParameter(22, "Buffer", Buffer);
                builder.AddComponentParameter(23, "OnCancel", EventCallback.Factory.Create(this, () => { IsFirmaDigitaleFormOpen = false; }));
                builder.AddComponentParameter(24, "OnSave", EventCallback.Factory.Create<string>(this, OnFirmaDigitaleFinish));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Each text field is wrapped in its own region, so the inner sequence numbers 0 to 6 can
        /// repeat across calls; the caller's sequence argument keeps the regions apart.
        /// </summary>
        private void RenderTextItem(RenderTreeBuilder builder, int sequence, string field, string inputId, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "ColSpanMd", 12);
            // The caption comes from the display name of the ProtocollaModel property named by
            // field, followed by " *".
            builder.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<ProtocollaModel>(field) + " *");
            builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxTextBox>(0);
                content.AddComponentParameter(1, "InputId", inputId);
                content.AddComponentParameter(2, "Text", value);
                // setValue is wrapped as an EventCallback, so typing writes straight into the
                // matching Model property and re-renders this component.
                content.AddComponentParameter(3, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
                // The same expression feeds TextExpression and the ValidationMessage's For, so
                // validation errors for that property appear under its box.
                content.AddComponentParameter(4, "TextExpression", valueExpression);
                content.CloseComponent();
                content.OpenComponent<ValidationMessage<string>>(5);
                content.AddComponentParameter(6, "For", valueExpression);
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders a two-way bound checkbox; onChanged receives the new checked state, and the
        /// expression identifies the bound property for the form.
        /// </summary>
        private void RenderCheckBox(RenderTreeBuilder builder, string inputId, bool value, Expression<Func<bool>> valueExpression, Action<bool> onChanged)
        {
            builder.OpenComponent<DxCheckBox<bool>>(0);
            builder.AddComponentParameter(1, "CheckedExpression", valueExpression);
            builder.AddComponentParameter(2, "Checked", value);
            builder.AddComponentParameter(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, onChanged));
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.CloseComponent();
        }
    }
}
