/*
 * Shows a SmallFormModal holding an EditForm bound to the DatiCertificato parameter, inside which
 * a DevExpress grid has one cell with a form layout over the same object. On initialization it
 * loads the citizen record for IdCittadino through RestAPI, or closes at once when the id is 0.
 * The modal's cancel action is wired to OnCancel and the form's valid submit to OnSaveForm.
 * Cancelling only raises the parent's Close callback, so closing is left to the parent.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms
{
    public class RichiestaDataRiferimento : ComponentBase
    {
        /// <summary>
        /// Injected by Blazor's dependency injection; used only for the initial GET of the citizen.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }
        /// <summary>
        /// Passed straight to SmallFormModal. This component never changes it, so showing or hiding
        /// the modal is up to the parent.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public int IdCittadino { get; set; }
        [Parameter]
        public DatiCertificatoDTO DatiCertificato { get; set; }
        /// <summary>
        /// Raised on cancel and when IdCittadino is 0 at start-up; an unset callback makes both a
        /// no-op.
        /// </summary>
        [Parameter]
        public EventCallback Close { get; set; }
        private DateTime Data { get; set; }
        private DatiDecessoDTO DatiDecesso { get; set; }
        private List<CittadinoMatrimonioRowDTO> DatiMatrimonio { get; set; }
        private CittadinoAPR4RowDTO APR4 { get; set; }

        /// <summary>
        /// The same string goes to the modal as FormID and to the EditForm as its HTML id, so the
        /// two stay linked only while both read this property.
        /// </summary>
        private string FormId { get; set; } = "RichiestaDataForm";

        /// <summary>
        /// Starts as an empty instance so it is not null before the GET completes; it is replaced
        /// by the API result.
        /// </summary>
        protected CittadinoAnagrafeDTO Cittadino { get; set; } = new();
        protected override async Task OnInitializedAsync()
        {
            // An id of 0 means there is no citizen to load. The parent is asked to close, the API
            // call is skipped, and Cittadino stays the empty instance.
            if (IdCittadino == 0)
            {
                await Close.InvokeAsync();
                return;
            }
            // The route embeds the id; for example, IdCittadino 42 requests
            // /api/CittadiniAnagrafe/42.
            Cittadino = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{IdCittadino}");
        }

        /// <summary>
        /// Given to the modal as CancelAction; it only forwards to Close.
        /// </summary>
        private async Task OnCancel()
        {
            await Close.InvokeAsync();
        }

        private async Task OnSaveForm()
        {
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<SmallFormModal>(0);
            __builder.AddAttribute(1, "IsVisible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsVisible));
            __builder.AddAttribute(2, "Title", "Richiesta Data Riferimento");
            __builder.AddAttribute(3, "CancelAction", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback>(EventCallback.Factory.Create(this, OnCancel)));
            __builder.AddAttribute(4, "Height", "300");
            __builder.AddAttribute(5, "Width", "500");
            __builder.AddAttribute(6, "FormID", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(FormId));
            __builder.AddAttribute(7, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.OpenComponent<EditForm>(8);
                // EditForm requires a Model or an EditContext. DatiCertificato has no default
                // here, so the parent has to supply it before this renders.
                __builder2.AddAttribute(9, "Model", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(DatiCertificato));
                // Blazor calls OnValidSubmit only after the EditContext validates the model
                // successfully.
                __builder2.AddAttribute(10, "OnValidSubmit", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<EditContext>>(EventCallback.Factory.Create<EditContext>(this, OnSaveForm)));
                __builder2.AddAttribute(11, "id", FormId);
                __builder2.AddAttribute(12, "ChildContent", (RenderFragment<EditContext>)((editContext) => (__builder3) => {
                    __builder3.OpenComponent<DevExpress.Blazor.DxGridLayout>(13);
                    __builder3.AddAttribute(14, "RowSpacing", "20px");
                    __builder3.AddAttribute(15, "ColumnSpacing", "20px");
                    // A single row with auto height, so the grid grows to fit the form layout it
                    // holds.
                    __builder3.AddAttribute(16, "Rows", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<DevExpress.Blazor.DxGridLayoutRow>(17);
                        __builder4.AddAttribute(18, "Height", "auto");
                        __builder4.CloseComponent();
                    }
                    ));
                    // The only item sits at row 0, column 0 and spans one column.
                    __builder3.AddAttribute(19, "Items", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<DevExpress.Blazor.DxGridLayoutItem>(20);
                        __builder4.AddAttribute(21, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                        __builder4.AddAttribute(22, "Column", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                        __builder4.AddAttribute(23, "ColumnSpan", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                        __builder4.AddAttribute(24, "Template", (RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<DevExpress.Blazor.DxFormLayout>(25);
                            __builder5.AddAttribute(26, "CaptionPosition", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DevExpress.Blazor.CaptionPosition>(DevExpress.Blazor.CaptionPosition.Horizontal));
                            __builder5.AddAttribute(27, "CssClass", "w-100");
                            // Points the form layout at the same object the EditForm validates.
                            __builder5.AddAttribute(28, "Data", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(DatiCertificato));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
