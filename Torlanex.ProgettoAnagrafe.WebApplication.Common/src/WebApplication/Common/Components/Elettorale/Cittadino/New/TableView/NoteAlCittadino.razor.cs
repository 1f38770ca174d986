/*
 * Renders an editor for the Note text of a citizen insert DTO supplied by the parent, nesting an
 * EditForm, a one-row DevExpress grid layout, a form layout and a multi-line memo. The memo is
 * bound two ways: its text is read from Model.Note, and each edit is written straight back into
 * that same Model instance, so the parent sees changes on the object it passed in. The integer
 * passed with each builder call is a sequence number; keep each one unique and unchanged so the
 * renderer can match frames between renders.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    public partial class NoteAlCittadino : ComponentBase
    {
        /// <summary>
        /// Starts as a fresh DTO, so rendering has an object to read Note from even when the parent
        /// passes none.
        /// </summary>
        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();
        [Parameter]
        public bool IsSaving { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // EditForm builds an EditContext over Model; the field expression given to the memo
            // further down ties its edits to this context.
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.EditForm>(0);
            __builder.AddComponentParameter(1, "Model", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(Model));
            __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.Forms.EditContext>)((editContext) => (__builder2) =>
            {
                __builder2.OpenComponent<global::DevExpress.Blazor.DxGridLayout>(3);
                __builder2.AddComponentParameter(4, "RowSpacing", "20px");
                __builder2.AddComponentParameter(5, "ColumnSpacing", "20px");
                // Defines a single row with auto height, so the row grows to fit the five-line
                // memo instead of clipping it.
                __builder2.AddAttribute(6, "Rows", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxGridLayoutRow>(7);
                    __builder3.AddComponentParameter(8, "Height", "auto");
                    __builder3.CloseComponent();
                }
                ));
                __builder2.AddAttribute(9, "Items", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxGridLayoutItem>(10);
                    // Places the only item in row 0, the single row defined above.
                    __builder3.AddComponentParameter(11, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                    __builder3.AddAttribute(12, "Template", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxFormLayout>(13);
                        // Vertical captions put the label above the memo rather than beside it.
                        __builder4.AddComponentParameter(14, "CaptionPosition", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DevExpress.Blazor.CaptionPosition>(global::DevExpress.Blazor.CaptionPosition.Vertical));
                        __builder4.AddComponentParameter(15, "CssClass", "w-100");
                        __builder4.AddComponentParameter(16, "Data", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(Model));
                        __builder4.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(18);
                            __builder5.AddComponentParameter(19, "CssClass", "FormItemCaption");
                            // Using nameof keeps the field name in step with the Note property if
                            // it is renamed.
                            __builder5.AddComponentParameter(20, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(nameof(CittadinoInsertDTO.Note)));
                            // Spanning 12 columns makes the item fill the whole width of the
                            // twelve-column form layout from medium screens up.
                            __builder5.AddComponentParameter(21, "ColSpanMd", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                            // The caption is the display name looked up for Note, followed by a
                            // single space.
                            __builder5.AddComponentParameter(22, "Caption", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(CustomUtils.GetDisplayName<CittadinoInsertDTO>(nameof(CittadinoInsertDTO.Note)) + " "));
                            __builder5.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<object>)((context) => (__builder6) =>
                            {
                                __builder6.OpenComponent<global::DevExpress.Blazor.DxMemo>(24);
                                // An empty NullText shows no placeholder when Note is empty.
                                __builder6.AddComponentParameter(25, "NullText", "");
                                __builder6.AddComponentParameter(26, "Rows", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(5));
                                // Gives the memo's input the id "note", which markup or scripts
                                // can use to target it.
                                __builder6.AddComponentParameter(27, "InputId", "note");
                                __builder6.AddComponentParameter(28, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Model.Note));
                                // On each change the callback assigns the new text to Model.Note;
                                // because the callback is created on this component, the component
                                // re-renders afterwards.
                                __builder6.AddComponentParameter(29, "TextChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<string>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.Note = __value, Model.Note))));
                                // The expression tells the EditContext which field the memo edits,
                                // so validation can report against Model.Note.
                                __builder6.AddComponentParameter(30, "TextExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<string>>>(() => Model.Note));
                                __builder6.CloseComponent();
                            }
                            ));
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
