/*
 * Renders a Blazor modal form that collects signing credentials and an OTP, then posts either one
 * PDF buffer or a list of buffers to the digital signature endpoint. The markup is built by hand:
 * BuildRenderTree opens a SmallFormModal whose content is an EditForm, and the form nests a
 * DxGridLayout, a DxFormLayout and the individual items. Model holds what the user types, and on a
 * valid submit Invia copies those values into ModelMultiFile when BufferMultifile has entries.
 * Results go back through OnSave or OnSaveMultiFile, while missing input or an empty response sets
 * the flag that renders an InfoPopUp.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Net.Http;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe.KRepFunc
{

    public class FirmaDigitaleForm:ComponentBase
    {
        /// <summary>
        /// The same value is passed as the modal's FormID and as the EditForm's id, so the two stay
        /// tied by this one constant.
        /// </summary>
        private const string FormId = "FirmaDigitaleForm";
        [Inject]
		public	RestAPI Apis { get; set; } = default!;
		[Inject]
		public HttpClient Http { get; set; } = default!;
		[Inject]
        private IJSRuntime JS { get; set; } = default!;

        [Parameter]
        public bool IsVisible { get; set; }

       
        [Parameter]
        public Byte[] Buffer { get; set; } = default!;
        [Parameter]
        public List<byte[]> BufferMultifile { get; set; } = default!;
        [Parameter]
        public EventCallback OnCancel { get; set; } = default!;
        [Parameter]
        public EventCallback<string> OnSave { get; set; } = default!;

		[Parameter]
		public EventCallback<List<SignedData>> OnSaveMultiFile { get; set; } = default!;
		 private byte[] ByteDatiFirmati  { get; set; } = default!;
		private bool IsPopUpVisible { get; set; }

		private string PopUpMessage { get; set; } = default!;

		private FirmaDigitaleModel Model { get; set; } = new FirmaDigitaleModel();

        /// <summary>
        /// One instance is kept for the component's lifetime and overwritten on each multi-file
        /// submit.
        /// </summary>
        private FirmaDigitaleModelMultiFile ModelMultiFile = new FirmaDigitaleModelMultiFile();


		/// <summary>
		/// Runs only after EditForm validation passes. It chooses the multi-file path whenever
		/// BufferMultifile has at least one entry, and the single-file path otherwise.
		/// </summary>
		private async void Invia()
        {
            // This check runs before the path is chosen, so a multi-file send is also rejected
            // when Buffer is null or empty.
            if (Buffer == null || Buffer.Length==0)
            {
                PopUpMessage = "PDF da inviare mancante";
                IsPopUpVisible = true;
                return;
            }

			if (BufferMultifile == null || BufferMultifile.Count==0)
            {
                Model.Buffer = Buffer;

				SignatureSignResponseDTO response = await Apis.Post<FirmaDigitaleModel, SignatureSignResponseDTO>("/api/FirmaDigitale/DigitallySign", Model);

                // Only the first signed item's Content reaches OnSave, even if the service returns
                // more than one.
                if (response.SignedDatas != null && response.SignedDatas.Count>0)
                {
                    await OnSave.InvokeAsync(response.SignedDatas[0].Content);
                }
                else
                {
					PopUpMessage = "Errore nel servizio";
					IsPopUpVisible = true;
					// The submit callback returns at the first await, so its automatic re-render
					// has already happened by this point. This explicit call is what makes the
					// error popup appear.
					StateHasChanged();
                    return;
				}
			}
            else
            {
                // The credentials are copied on every submit, so edits made after an earlier
                // attempt are included in the multi-file request.
                ModelMultiFile.Username=Model.Username;
                ModelMultiFile.Password=Model.Password;
                ModelMultiFile.Domain=Model.Domain;
                ModelMultiFile.OTP=Model.OTP;
                ModelMultiFile.OTPType=Model.OTPType;

                // The list is assigned by reference, not copied.
                ModelMultiFile.Buffer = BufferMultifile;

				SignatureSignResponseDTO response = await Apis.Post<FirmaDigitaleModelMultiFile, SignatureSignResponseDTO>("/api/FirmaDigitale/DigitallySign", ModelMultiFile);

				if (response.SignedDatas != null && response.SignedDatas.Count > 0)
				{
					// Unlike the single-file path, the whole SignedDatas list is passed on.
					await OnSaveMultiFile.InvokeAsync(response.SignedDatas);
				}
				else
				{
					PopUpMessage = "Errore nel servizio";
					IsPopUpVisible = true;
					StateHasChanged();
					
				}
			}
           
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SmallFormModal>(0);
            builder.AddComponentParameter(1, "IsVisible", IsVisible);
            builder.AddComponentParameter(2, "Title", "Richiedi Firma Digitale");
            // Cancelling only forwards to the parent's OnCancel. IsVisible is a parameter, so the
            // parent must hide the modal itself.
            builder.AddComponentParameter(3, "CancelAction", EventCallback.Factory.Create(this, OnCancel));
            builder.AddComponentParameter(4, "Height", "500");
            builder.AddComponentParameter(5, "Width", "500");
            builder.AddComponentParameter(6, "FormID", FormId);
            // The form is handed over as a fragment, so it renders inside the modal's body.
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment)BuildForm);
            builder.CloseComponent();
        }

        private void BuildForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            // Invia is wrapped as a parameterless Action, so the EditContext argument is
            // discarded.
            builder.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, new Action(Invia)));
            builder.AddComponentParameter(3, "id", FormId);
            // The EditContext is ignored and the same grid fragment is returned every time.
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGrid));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out a grid with one auto-height row and one cell that spans a single column.
        /// </summary>
        private void BuildGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "RowSpacing", "20px");
            builder.AddComponentParameter(2, "ColumnSpacing", "20px");
            builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Column", 0);
                items.AddComponentParameter(3, "ColumnSpan", 1);
                items.AddComponentParameter(4, "Template", (RenderFragment)BuildFormLayout);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();

            // The popup is emitted only while the flag is set. Its Confirm clears the flag, which
            // removes the popup on the next render.
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(5);
                builder.AddComponentParameter(6, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(7, "Text", PopUpMessage);
                builder.AddComponentParameter(8, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The text items take sequences 0, 1, 2 and 9, and the OTP type item uses 3 to 8.
        /// AddTextItem opens a region, so its inner numbers 0 to 7 do not collide with these.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            AddTextItem(builder, 0, "Username", "username", () => Model.Username, value => Model.Username = value, () => Model.Username);
            AddTextItem(builder, 1, "Password", "password", () => Model.Password, value => Model.Password = value, () => Model.Password);
            AddTextItem(builder, 2, "Domain", "domain", () => Model.Domain, value => Model.Domain = value, () => Model.Domain);

            builder.OpenComponent<DxFormLayoutItem>(3);
            builder.AddComponentParameter(4, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(5, "Field", "OTPType");
            builder.AddComponentParameter(6, "ColSpanMd", 6);
            builder.AddComponentParameter(7, "Caption", "Tipo di OTP");
            // The layout item's context object is not used. The combo box reads and writes Model
            // directly.
            builder.AddComponentParameter(8, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxComboBox<EnumMapper<OtpType>, OtpType?>>(0);
                // Items come from the OtpType enum with a display name and a value. The value type
                // is nullable, so clearing the box sets Model.OTPType to null.
                item.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<OtpType>());
                item.AddComponentParameter(2, "TextFieldName", "DisplayName");
                item.AddComponentParameter(3, "ValueFieldName", "Value");
                item.AddComponentParameter(4, "AllowUserInput", false);
                item.AddComponentParameter(5, "NullText", "Scegli il tipo di OTP");
                item.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(7, "InputId", "otpType");
                item.AddComponentParameter(8, "Value", Model.OTPType);
                item.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<OtpType?>(this, value => Model.OTPType = value));
                // The ValueExpression here and the For below point to the same property, so
                // validation messages for OTPType appear under this combo box.
                item.AddComponentParameter(10, "ValueExpression", (Expression<Func<OtpType?>>)(() => Model.OTPType));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<OtpType?>>(11);
                item.AddComponentParameter(12, "For", (Expression<Func<OtpType?>>)(() => Model.OTPType));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            AddTextItem(builder, 9, "OTP", "OTP", () => Model.OTP, value => Model.OTP = value, () => Model.OTP);
        }

        /// <summary>
        /// Renders one full-width labelled text box plus its validation message. getText supplies
        /// the current value at render time, setText stores edits back into Model, and
        /// textExpression identifies the property for validation.
        /// </summary>
        private void AddTextItem(RenderTreeBuilder builder, int sequence, string field, string inputId, Func<string> getText, Action<string> setText, Expression<Func<string>> textExpression)
        {
            // The region gives this item its own sequence-number scope, so it can be called
            // several times from one builder.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "ColSpanMd", 12);
            // The caption is the model's display name for the property plus a trailing space. For
            // example, field "Domain" gives the display name of FirmaDigitaleModel.Domain followed
            // by " ".
            builder.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<FirmaDigitaleModel>(field) + " ");
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddComponentParameter(1, "InputId", inputId);
                item.AddComponentParameter(2, "Text", getText());
                item.AddComponentParameter(3, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
                item.AddComponentParameter(4, "TextExpression", textExpression);
                // Masking depends on the exact field string "Password", so a renamed field would
                // show in clear text.
                item.AddComponentParameter(5, "Password", field == "Password");
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<string>>(6);
                item.AddComponentParameter(7, "For", textExpression);
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
