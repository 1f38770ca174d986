/*
 * Builds the new-cohabitation window in code rather than Razor markup. BuildRenderTree wraps the
 * content in a DxWindow whose visibility the parent sets through IsVisible. RenderContent stacks
 * the loader, back button, header, EditForm and an optional info popup, and RenderForm lays out
 * six inputs through AddItem, each bound both ways to Model, Civico or SelectedAreaCircolazione.
 * Submitting the form runs Save, which checks the two required fields, builds the address from the
 * chosen area and civic number, and posts Model through RestAPI. A non-null reply raises SaveData
 * and then Close(true); a failed check or a null reply shows the popup and leaves the window open.
 * Model is created once per component instance, so input entered earlier stays when the same
 * instance is shown again.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Nuclei.RicercaNucleiAnagrafe
{
    /// <summary>
    /// Window that creates a new cohabitation (ConvivenzeInsertRequestDTO): name, creation date,
    /// head of record and address. Same layout and exits as ManutenzioneConvivenzaForm.
    /// </summary>
    public class NuovaConvivenzaForm : ComponentBase
    {
        /// <summary>
        /// Save is the only user of this injected service.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// The window's Visible follows this parameter. The local write made by VisibleChanged
        /// lasts only until the parent renders again and resets the parameter.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }

        /// <summary>
        /// Raised only after a successful post and before Close(true), so the parent can reload its
        /// list before the window closes.
        /// </summary>
        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback<bool> Close { get; set; }

        /// <summary>
        /// The field initializer runs once per instance, so DataCreazione is the date the component
        /// was created, not the date the window was opened. Save also uses it as DataDecorrenza of
        /// the address.
        /// </summary>
        protected ConvivenzeInsertRequestDTO Model = new ConvivenzeInsertRequestDTO { DataCreazione = DateTime.Today };

        /// <summary>
        /// Save reads a Codice of 0 as "no area chosen". HandleSelect replaces a null selection
        /// with a new empty row, so this property is never null.
        /// </summary>
        protected AreeCircolazioniRowDTO SelectedAreaCircolazione { get; set; } = new AreeCircolazioniRowDTO();

        /// <summary>
        /// Kept apart from Model and copied into Model.ACD.Civico only when Save runs.
        /// </summary>
        protected int Civico { get; set; }

        protected string Title = "Nuova Convivenza";

        /// <summary>
        /// Feeds the Loader component; it is true only while the post is in flight.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        public bool IsPopUpVisible { get; set; } = false;
        public string PopUpMessage { get; set; }

        /// <summary>
        /// false tells the parent the form closed without saving; Save passes true.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync(false);
        }

        /// <summary>
        /// Runs on a valid EditForm submit. No validator is added to the EditForm, so the required
        /// fields are checked here: an empty or null Denominazione, or an area whose Codice is 0,
        /// opens the popup and nothing is sent. A Denominazione made only of spaces passes this
        /// check because IsNullOrEmpty does not trim.
        /// </summary>
        public async Task Save(EditContext context)
        {
            if (string.IsNullOrEmpty(Model.Denominazione) || SelectedAreaCircolazione.Codice == 0)
            {
                PopUpMessage = "I campi Denominazione e Area di Circolazione sono obbligatori!";
                IsPopUpVisible = true;
                return;
            }
            // Set before the first await, so the render Blazor runs when the handler yields
            // already shows the loader.
            IsLoading = true;
            // ACD is rebuilt on every Save from the current selection, and only the area code and
            // civic number come from the form. For example, area 12, Civico 5 and DataCreazione
            // today give AreaCircolazione.Codice 12, Civico 5 and DataDecorrenza today, with empty
            // strings in the other text parts and Tipologia set to Normale.
            Model.ACD = new AreaCircolazioneDefinizioneDTO
            {
                AreaCircolazione = new AreaCircolazioneDTO { Codice = SelectedAreaCircolazione.Codice },
                Civico = Civico,
                Barrato = "",
                Scala = "",
                Piano = "",
                CivicoInterno = "",
                Tipologia = TipologiaResidenza.Normale,
                ResidenzaDescrizione = "",
                DataDecorrenza = Model.DataCreazione
            };
            // Posts Model to the cohabitation endpoint and reads the reply as the same DTO type.
            // Only a null reply counts as a failure here.
            var result = await Apis.Post<ConvivenzeInsertRequestDTO, ConvivenzeInsertRequestDTO>(CommonEndpoints.NucleiConvivenza, Model);
            // Cleared before the result is checked, so the loader hides on both the failure path
            // and the success path.
            IsLoading = false;
            if (result == null)
            {
                PopUpMessage = "Errore inserendo la convivenza";
                IsPopUpVisible = true;
                return;
            }
            // SaveData is awaited before Close is invoked, so the parent's reload finishes before
            // its close handler starts.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync(true);
        }

        /// <summary>
        /// The sequence numbers are fixed literals for each source position, which lets Blazor
        /// match frames between renders. They must stay constant and must not be computed at run
        /// time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // This only sets the local field when the window changes its own visibility; the
            // parent learns of a close only through Close.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", new RenderFragment(RenderContent));
            builder.CloseComponent();
        }

        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Components.Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(4, "CssClass", "back-button");
            // The back button and the cancel button both call CloseModal, so both report false to
            // the parent.
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddAttribute(8, "Title", Title);
            builder.AddAttribute(9, "IsNew", true);
            builder.CloseComponent();

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "DetailViewModelContent");
            builder.OpenComponent<EditForm>(12);
            // Save is reached only through this submit path, after EditContext validation has
            // passed.
            builder.AddAttribute(13, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(14, "Model", Model);
            // The EditContext argument is ignored. The inputs take part in EditForm's field
            // tracking through their own Expression attributes.
            builder.AddAttribute(15, "ChildContent", new RenderFragment<EditContext>(editContext => RenderForm));
            builder.CloseComponent();
            builder.CloseElement();

            // The popup is in the render tree only while IsPopUpVisible is true. Either of its
            // closing events sets it false and removes it on the next render.
            if (IsPopUpVisible)
            {
                builder.OpenComponent<Components.Popups.InfoPopUp>(16);
                builder.AddAttribute(17, "PopupVisible", IsPopUpVisible);
                builder.AddAttribute(18, "Title", Title);
                builder.AddAttribute(19, "Text", PopUpMessage);
                builder.AddAttribute(20, "PopUpClosed", EventCallback.Factory.Create(this, () => IsPopUpVisible = false));
                builder.AddAttribute(21, "Confirm", EventCallback.Factory.Create(this, () => IsPopUpVisible = false));
                builder.CloseComponent();
            }
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(2, "CssClass", "w-100");
            // AddItem uses the sequence numbers from sequence to sequence+4, so each item needs a
            // block of five. Starting items at 0, 10, 20 and so on keeps the blocks apart, and the
            // buttons take 60–64.
            builder.AddAttribute(3, "ChildContent", new RenderFragment(layout =>
            {
                AddItem(layout, 0, "Denominazione *", 8, input =>
                {
                    input.OpenComponent<DxTextBox>(0);
                    input.AddAttribute(1, "InputId", "denominazioneNuovaConvivenza");
                    input.AddAttribute(2, "Text", Model.Denominazione);
                    input.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Denominazione = value));
                    // The expression identifies Model.Denominazione to the EditContext as a field.
                    input.AddAttribute(4, "TextExpression", (Expression<Func<string>>)(() => Model.Denominazione));
                    input.CloseComponent();
                });
                AddItem(layout, 10, "Data Creazione", 4, input =>
                {
                    // A DxDateEdit over a non-nullable DateTime cannot be cleared to null; the
                    // date always holds some value.
                    input.OpenComponent<DxDateEdit<DateTime>>(0);
                    input.AddAttribute(1, "InputId", "dataCreazioneNuovaConvivenza");
                    input.AddAttribute(2, "Date", Model.DataCreazione);
                    input.AddAttribute(3, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataCreazione = value));
                    input.AddAttribute(4, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataCreazione));
                    input.CloseComponent();
                });
                AddItem(layout, 20, "Area di Circolazione *", 8, input =>
                {
                    input.OpenComponent<AreeCircolazioniComboBox>(0);
                    input.AddAttribute(1, "SelectedAreaCircolazione", SelectedAreaCircolazione);
                    input.AddAttribute(2, "IsEnabled", true);
                    // Mapping null to a new empty row keeps SelectedAreaCircolazione.Codice
                    // readable in Save, where it then reads as 0 and fails the required check.
                    input.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<AreeCircolazioniRowDTO>(this, value => SelectedAreaCircolazione = value ?? new AreeCircolazioniRowDTO()));
                    input.CloseComponent();
                });
                AddItem(layout, 30, "Civico", 4, input =>
                {
                    // A DxMaskedInput<int> left empty holds 0, and Save does not check Civico, so
                    // a civic number of 0 is posted.
                    input.OpenComponent<DxMaskedInput<int>>(0);
                    input.AddAttribute(1, "InputId", "civicoNuovaConvivenza");
                    input.AddAttribute(2, "Mask", NumericMask.WholeNumber);
                    input.AddAttribute(3, "Value", Civico);
                    input.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Civico = value));
                    input.AddAttribute(5, "ValueExpression", (Expression<Func<int>>)(() => Civico));
                    input.CloseComponent();
                });
                AddItem(layout, 40, "Codice Intestatario Scheda", 4, input =>
                {
                    input.OpenComponent<DxMaskedInput<int>>(0);
                    input.AddAttribute(1, "InputId", "intestatarioNuovaConvivenza");
                    input.AddAttribute(2, "Mask", NumericMask.WholeNumber);
                    // This field is not validated: if nothing is entered, IDIntestatarioScheda is
                    // posted as 0.
                    input.AddAttribute(3, "Value", Model.IDIntestatarioScheda);
                    input.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.IDIntestatarioScheda = value));
                    input.AddAttribute(5, "ValueExpression", (Expression<Func<int>>)(() => Model.IDIntestatarioScheda));
                    input.CloseComponent();
                });
                AddItem(layout, 50, "Duplica Intestatario Scheda", 8, input =>
                {
                    input.OpenComponent<DxCheckBox<bool>>(0);
                    input.AddAttribute(1, "InputId", "duplicaIntestatarioNuovaConvivenza");
                    input.AddAttribute(2, "Checked", Model.DupliacaIntestatarioScheda);
                    input.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.DupliacaIntestatarioScheda = value));
                    input.AddAttribute(4, "CheckedExpression", (Expression<Func<bool>>)(() => Model.DupliacaIntestatarioScheda));
                    input.CloseComponent();
                });

                layout.OpenComponent<Components.Generics.CancelConfirmButtons>(60);
                layout.AddAttribute(61, "SubmitOnClick", true);
                layout.AddAttribute(62, "FirstButtonVisible", true);
                layout.AddAttribute(63, "SecondButtonVisible", true);
                // Cancel goes through CloseModal, the same path as the back button.
                layout.AddAttribute(64, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps one input in a DxFormLayoutItem with the given caption and medium-screen column
        /// span. The asterisk in a caption is only text and enforces nothing.
        /// </summary>
        private static void AddItem(RenderTreeBuilder layout, int sequence, string caption, int colSpan, RenderFragment input)
        {
            layout.OpenComponent<DxFormLayoutItem>(sequence);
            layout.AddAttribute(sequence + 1, "CssClass", "FormItemCaption");
            layout.AddAttribute(sequence + 2, "ColSpanMd", colSpan);
            layout.AddAttribute(sequence + 3, "Caption", caption);
            // The context argument is ignored, so the same input fragment renders whatever context
            // the layout item supplies.
            layout.AddAttribute(sequence + 4, "ChildContent", new RenderFragment<object>(context => input));
            layout.CloseComponent();
        }
    }
}
