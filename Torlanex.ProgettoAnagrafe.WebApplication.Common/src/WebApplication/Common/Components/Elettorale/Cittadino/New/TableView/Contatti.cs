#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Components;
    using global::Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
    using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
#nullable restore
#line 1 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"

#line default
#line hidden
#nullable disable
    public partial class Contatti : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// Called by the framework on every render of the component. It builds no UI directly; it
        /// records frames into __builder, and the renderer diffs them against the previous render.
        /// Each frame carries a fixed sequence number, here 0 to 150 rising in source order. The
        /// diff matches frames between renders by these numbers, so they must stay literal, unique
        /// within the method and never computed at run time, including the ones handed to the
        /// TypeInference helpers.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Opening EditForm with a Model makes it build an EditContext around that object and
            // pass it to the ChildContent fragment below. Each OpenComponent must be matched by a
            // CloseComponent; this one is closed at the very end of the method, after all the
            // nested content.
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.EditForm>(0);
            // EditForm captures "class" as an unmatched attribute and puts it on the rendered form
            // element, so my-3 acts as a plain CSS class there.
            __builder.AddComponentParameter(1, "class", "my-3");
            // EditForm requires either Model or EditContext, and the fragments below dereference
            // Model directly, so a null Model from the parent fails at render time instead of
            // showing an empty form.
            __builder.AddComponentParameter(2, "Model", 
#nullable restore
#line 17 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
     Model

#line default
#line hidden
#nullable disable
            );
            // ChildContent is a RenderFragment<EditContext>: the outer lambda receives the form's
            // context and returns a fragment that writes into its own builder, __builder2. The
            // editContext argument goes unused; the editors reach the data through Model instead.
            __builder.AddAttribute(3, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.Forms.EditContext>)((editContext) => (__builder2) => {
                // DataAnnotationsValidator renders nothing visible. It subscribes to the
                // EditContext so the validation attributes on the model's properties are checked
                // on submit and on field changes, and it supplies the messages that the
                // ValidationMessage components below display.
                __builder2.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.DataAnnotationsValidator>(4);
                __builder2.CloseComponent();
                // Whitespace text between elements; it is a frame like any other and keeps its own
                // sequence number.
                __builder2.AddMarkupContent(5, "\n    ");
                // The layout receives Model as Data, so each item's Field string names a property
                // of Model. Because every item below also supplies its own ChildContent, the
                // editors bind to Model themselves rather than relying on Field.
                __builder2.OpenComponent<global::DevExpress.Blazor.DxFormLayout>(6);
                // Vertical is the layout-wide caption position; the consent item overrides it with
                // Horizontal, and the remaining items inherit Vertical.
                __builder2.AddComponentParameter(7, "CaptionPosition", global::DevExpress.Blazor.CaptionPosition.Vertical);
                __builder2.AddComponentParameter(8, "CssClass", "w-100");
                __builder2.AddComponentParameter(9, "Data", 
#nullable restore
#line 20 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                  Model

#line default
#line hidden
#nullable disable
                );
                // Layout content is a plain RenderFragment writing into __builder3; every
                // DxFormLayoutItem below is opened and closed inside it, in display order.
                __builder2.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // Consent checkbox item. Items share a 12-column row at medium widths through
                    // ColSpanMd. This one takes 4 columns, and the next item forces a new row, so
                    // the checkbox sits alone on its row.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(11);
                    __builder3.AddComponentParameter(12, "CaptionPosition", global::DevExpress.Blazor.CaptionPosition.Horizontal);
                    __builder3.AddComponentParameter(13, "Field", "ConsensoTrattamento");
                    __builder3.AddComponentParameter(14, "ColSpanMd", 4);
                    // The caption is whatever CustomUtils.GetDisplayName returns for the
                    // CittadinoInsertDTO property named by the string, followed by a space. The
                    // compiler does not check that string, so renaming the property means updating
                    // it here and in the matching Field value as well.
                    __builder3.AddComponentParameter(15, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ConsensoTrattamento") + " ");
                    // Item content is a RenderFragment<object>. The context argument is ignored,
                    // and a fourth builder, __builder4, renders the editor inside the item.
                    __builder3.AddAttribute(16, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        // The checkbox goes through a helper so that its type argument T is
                        // inferred; the EventCallback is created as EventCallback<bool>, so T is
                        // bool. Arguments follow as pairs of sequence number and value: Enabled
                        // true, InputId "consenso", the current ConsensoTrattamento, the setter
                        // callback, and the expression that identifies the field.
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateDxCheckBox_0(__builder4, 17, 18, 
#nullable restore
#line 27 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                      true

#line default
#line hidden
#nullable disable
                        , 19, "consenso", 20, 
#nullable restore
#line 27 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                          Model.ConsensoTrattamento

#line default
#line hidden
#nullable disable
                        , 21, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ConsensoTrattamento = __value, 
#nullable restore
#line 27 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                                                                                                                                                                          Model.ConsensoTrattamento

#line default
#line hidden
#nullable disable
                        )), 22, () => Model.ConsensoTrattamento);
                    }
                    ));
                    // Closes the checkbox item. Leaving a Close out would nest every following
                    // item inside this one.
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(23, "\n        ");
                    // BeginRow true starts this item on a fresh row. The combo box takes 6 columns
                    // and the date item after it takes 6, so the two fill the row: 6 + 6 = 12.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(24);
                    __builder3.AddComponentParameter(25, "BeginRow", true);
                    // Field and Caption both use the property name ContattiContattoTramite, and
                    // the editor below binds to the same property.
                    __builder3.AddComponentParameter(26, "Field", "ContattiContattoTramite");
                    __builder3.AddComponentParameter(27, "ColSpanMd", 6);
                    __builder3.AddComponentParameter(28, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ContattiContattoTramite") + " ");
                    // Same fragment shape as the checkbox item, but it renders two children in
                    // sequence: the editor, then its validation message.
                    __builder3.AddAttribute(29, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        // The combo box lists the TipoContatto enum through
                        // CustomUtils.GetEnumsDataForComboBox. TData is inferred from that
                        // sequence, and TValue is Int32, fixed by the EventCallback<Int32> created
                        // below. Each entry shows its DisplayName member and stores its Value
                        // member. AllowUserInput is false, so the user can only pick from the
                        // list. The prompt "Scegli Tipo Contatto" goes in as NullText, and the
                        // clear button mode is Auto.
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateDxComboBox_1(__builder4, 30, 31, 
#nullable restore
#line 31 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                        Utils.CustomUtils.GetEnumsDataForComboBox<global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoContatto>()

#line default
#line hidden
#nullable disable
                        , 32, 
#nullable restore
#line 31 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                                                                                     true

#line default
#line hidden
#nullable disable
                        , 33, "DisplayName", 34, "Value", 35, 
#nullable restore
#line 31 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                                                                                                              false

#line default
#line hidden
#nullable disable
                        , 36, "Scegli Tipo Contatto", 37, global::DevExpress.Blazor.DataEditorClearButtonDisplayMode.Auto, 38, "contattoTramite", 39, 
#nullable restore
#line 31 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                                                                                                                                                                                                        Model.ContattiContattoTramite

#line default
#line hidden
#nullable disable
                        , 40, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<
#nullable restore
#line 31 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                                                                                                                                                  Int32

#line default
#line hidden
#nullable disable
                        >(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ContattiContattoTramite = __value, 
#nullable restore
#line 31 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                                                                                                                                                                                                                                                                                Model.ContattiContattoTramite

#line default
#line hidden
#nullable disable
                        )), 41, () => Model.ContattiContattoTramite);
                        __builder4.AddMarkupContent(42, "\n            ");
                        // The validation message uses the same property expression as the combo
                        // box, so it lists only the messages the EditContext holds for
                        // ContattiContattoTramite. Its type argument is written out as Int32 to
                        // match the property.
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateValidationMessage_2<global::System.Int32>(__builder4, 43, 44, 
#nullable restore
#line 37 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                              () => Model.ContattiContattoTramite

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(45, "\n        ");
                    // Consent date item. It has no BeginRow, so it follows the combo box on the
                    // same row and completes its 12 columns.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(46);
                    __builder3.AddComponentParameter(47, "Field", "ConsensoTrattamentoData");
                    __builder3.AddComponentParameter(48, "ColSpanMd", 6);
                    __builder3.AddComponentParameter(49, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ConsensoTrattamentoData") + " ");
                    // As with the combo box, this fragment renders the editor and then its
                    // validation message.
                    __builder3.AddAttribute(50, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        // The date editor is typed DateTime?, so the value can be empty and the
                        // clear button can reset it to null. The CustomDisabledDate action runs
                        // for the calendar's dates and disables any date whose year is below 1800.
                        // For example, 31 Dec 1799 gives 1799 < 1800 and is disabled, while 1 Jan
                        // 1800 stays selectable. InputId is "dataConsenso".
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateDxDateEdit_3<
#nullable restore
#line 45 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                 DateTime?

#line default
#line hidden
#nullable disable
                        >(__builder4, 51, 52, (global::System.Action<global::DevExpress.Blazor.CalendarCustomDisabledDateEventArgs>)((args) => { args.IsDisabled = args.Date.Year < 1800; }), 53, global::DevExpress.Blazor.DataEditorClearButtonDisplayMode.Auto, 54, "", 55, "dataConsenso", 56, 
#nullable restore
#line 40 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                               Model.ConsensoTrattamentoData

#line default
#line hidden
#nullable disable
                        , 57, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<
#nullable restore
#line 40 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                          DateTime?

#line default
#line hidden
#nullable disable
                        >(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ConsensoTrattamentoData = __value, 
#nullable restore
#line 40 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                                                                                                                                                                          Model.ConsensoTrattamentoData

#line default
#line hidden
#nullable disable
                        )), 58, () => Model.ConsensoTrattamentoData);
                        __builder4.AddMarkupContent(59, "\n            ");
                        // The type argument here must match the property type, DateTime?, for the
                        // For expression to fit Expression<Func<DateTime?>>.
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateValidationMessage_4<
#nullable restore
#line 42 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                              DateTime?

#line default
#line hidden
#nullable disable
                        >(__builder4, 60, 61, 
#nullable restore
#line 42 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                                        () => Model.ConsensoTrattamentoData

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(62, "\n        ");
                    // Phone, second phone and fax items take 4 columns each, 4 + 4 + 4 = 12, so
                    // the three share one row after the combo and date row.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(63);
                    __builder3.AddComponentParameter(64, "Field", "ContattiTelefono1");
                    __builder3.AddComponentParameter(65, "ColSpanMd", 4);
                    // Caption again comes from GetDisplayName with the property name as a string,
                    // plus a trailing space, matching the Field value just above.
                    __builder3.AddComponentParameter(66, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ContattiTelefono1") + " ");
                    __builder3.AddAttribute(67, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        // DxTextBox is not generic, so it is opened inline with its parameters
                        // added directly, without a TypeInference helper.
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxTextBox>(68);
                        __builder4.AddComponentParameter(69, "ClearButtonDisplayMode", global::DevExpress.Blazor.DataEditorClearButtonDisplayMode.Auto);
                        // InputId becomes the id of the rendered input element, so each editor on
                        // the form is given its own value.
                        __builder4.AddComponentParameter(70, "InputId", "telefono1");
                        // Text shows the current value of ContattiTelefono1. Together with
                        // TextChanged and TextExpression below it forms the two-way binding for
                        // this box.
                        __builder4.AddComponentParameter(71, "Text", 
#nullable restore
#line 51 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                   Model.ContattiTelefono1

#line default
#line hidden
#nullable disable
                        );
                        // The callback assigns the edited string back to Model.ContattiTelefono1.
                        // CreateInferredEventCallback takes the current value only to infer the
                        // string type. Creating the callback with this as receiver makes the
                        // component re-render after the assignment, so the form reflects the new
                        // value.
                        __builder4.AddComponentParameter(72, "TextChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ContattiTelefono1 = __value, Model.ContattiTelefono1)));
                        // The expression names the bound property so the EditContext can track the
                        // field's modified state and validation. Without it, edits would not be
                        // tied to the field.
                        __builder4.AddComponentParameter(73, "TextExpression", (global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>)(() => Model.ContattiTelefono1));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(74, "\n            ");
                        // Shows the validation messages for ContattiTelefono1 under the box. It
                        // finds them through the same property expression as TextExpression, so
                        // the two must name the same property.
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateValidationMessage_5<global::System.String>(__builder4, 75, 76, 
#nullable restore
#line 53 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                            () => Model.ContattiTelefono1

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(77, "\n        ");
                    // Second phone item, built exactly like the first; only the property, the
                    // InputId and the sequence numbers differ.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(78);
                    __builder3.AddComponentParameter(79, "Field", "ContattiTelefono2");
                    __builder3.AddComponentParameter(80, "ColSpanMd", 4);
                    __builder3.AddComponentParameter(81, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ContattiTelefono2") + " ");
                    __builder3.AddAttribute(82, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxTextBox>(83);
                        __builder4.AddComponentParameter(84, "ClearButtonDisplayMode", global::DevExpress.Blazor.DataEditorClearButtonDisplayMode.Auto);
                        __builder4.AddComponentParameter(85, "InputId", "telefono2");
                        __builder4.AddComponentParameter(86, "Text", 
#nullable restore
#line 57 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                   Model.ContattiTelefono2

#line default
#line hidden
#nullable disable
                        );
                        __builder4.AddComponentParameter(87, "TextChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ContattiTelefono2 = __value, Model.ContattiTelefono2)));
                        __builder4.AddComponentParameter(88, "TextExpression", (global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>)(() => Model.ContattiTelefono2));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(89, "\n            ");
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateValidationMessage_6<global::System.String>(__builder4, 90, 91, 
#nullable restore
#line 59 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                            () => Model.ContattiTelefono2

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(92, "\n        ");
                    // Fax item, the third 4-column item, which closes the row.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(93);
                    __builder3.AddComponentParameter(94, "Field", "ContattiFax");
                    __builder3.AddComponentParameter(95, "ColSpanMd", 4);
                    __builder3.AddComponentParameter(96, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ContattiFax") + " ");
                    __builder3.AddAttribute(97, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxTextBox>(98);
                        __builder4.AddComponentParameter(99, "ClearButtonDisplayMode", global::DevExpress.Blazor.DataEditorClearButtonDisplayMode.Auto);
                        __builder4.AddComponentParameter(100, "InputId", "cellulare");
                        __builder4.AddComponentParameter(101, "Text", 
#nullable restore
#line 63 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                   Model.ContattiFax

#line default
#line hidden
#nullable disable
                        );
                        // Same binding pattern: the callback writes the edited text into
                        // Model.ContattiFax, and the expression below names that same property.
                        __builder4.AddComponentParameter(102, "TextChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ContattiFax = __value, Model.ContattiFax)));
                        __builder4.AddComponentParameter(103, "TextExpression", (global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>)(() => Model.ContattiFax));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(104, "\n            ");
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateValidationMessage_7<global::System.String>(__builder4, 105, 106, 
#nullable restore
#line 65 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                       () => Model.ContattiFax

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(107, "\n        ");
                    // ContattiCellulare and ContattiEMail take 6 columns each, 6 + 6 = 12, filling
                    // the next row.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(108);
                    __builder3.AddComponentParameter(109, "Field", "ContattiCellulare");
                    __builder3.AddComponentParameter(110, "ColSpanMd", 6);
                    __builder3.AddComponentParameter(111, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ContattiCellulare") + " ");
                    __builder3.AddAttribute(112, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxTextBox>(113);
                        __builder4.AddComponentParameter(114, "ClearButtonDisplayMode", global::DevExpress.Blazor.DataEditorClearButtonDisplayMode.Auto);
                        __builder4.AddComponentParameter(115, "InputId", "fax");
                        __builder4.AddComponentParameter(116, "Text", 
#nullable restore
#line 69 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                   Model.ContattiCellulare

#line default
#line hidden
#nullable disable
                        );
                        // The edited text is assigned to Model.ContattiCellulare, and the
                        // expression and the validation message below refer to that same property.
                        __builder4.AddComponentParameter(117, "TextChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ContattiCellulare = __value, Model.ContattiCellulare)));
                        __builder4.AddComponentParameter(118, "TextExpression", (global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>)(() => Model.ContattiCellulare));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(119, "\n            ");
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateValidationMessage_8<global::System.String>(__builder4, 120, 121, 
#nullable restore
#line 71 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                            () => Model.ContattiCellulare

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(122, "\n        ");
                    // The e-mail item is bound as plain text. This editor sets no mask or input
                    // type, so any format check has to come from annotations on the model through
                    // the validator.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(123);
                    __builder3.AddComponentParameter(124, "Field", "ContattiEMail");
                    __builder3.AddComponentParameter(125, "ColSpanMd", 6);
                    __builder3.AddComponentParameter(126, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ContattiEMail") + " ");
                    __builder3.AddAttribute(127, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxTextBox>(128);
                        __builder4.AddComponentParameter(129, "ClearButtonDisplayMode", global::DevExpress.Blazor.DataEditorClearButtonDisplayMode.Auto);
                        __builder4.AddComponentParameter(130, "InputId", "email");
                        __builder4.AddComponentParameter(131, "Text", 
#nullable restore
#line 75 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                   Model.ContattiEMail

#line default
#line hidden
#nullable disable
                        );
                        // Writes the edited text back to Model.ContattiEMail and re-renders the
                        // component, the same as the other text boxes.
                        __builder4.AddComponentParameter(132, "TextChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ContattiEMail = __value, Model.ContattiEMail)));
                        __builder4.AddComponentParameter(133, "TextExpression", (global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>)(() => Model.ContattiEMail));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(134, "\n            ");
                        global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti.TypeInference.CreateValidationMessage_9<global::System.String>(__builder4, 135, 136, 
#nullable restore
#line 77 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                                         () => Model.ContattiEMail

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(137, "\n        ");
                    // The note item spans all 12 columns, a full row of its own. FormItemCaption
                    // is added as an extra CSS class on the item.
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(138);
                    __builder3.AddComponentParameter(139, "CssClass", "FormItemCaption");
                    __builder3.AddComponentParameter(140, "Field", "ContattiNote");
                    __builder3.AddComponentParameter(141, "ColSpanMd", 12);
                    __builder3.AddComponentParameter(142, "Caption", global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("ContattiNote") + " ");
                    __builder3.AddAttribute(143, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Object>)((context) => (__builder4) => {
                        // DxMemo is a multi-line text editor. Rows 5 sets its visible height, and
                        // NullText is empty, so no placeholder text appears. Unlike the other text
                        // fields, it renders no ValidationMessage of its own.
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxMemo>(144);
                        __builder4.AddComponentParameter(145, "NullText", "");
                        __builder4.AddComponentParameter(146, "Rows", 5);
                        __builder4.AddComponentParameter(147, "InputId", "note");
                        __builder4.AddComponentParameter(148, "Text", 
#nullable restore
#line 83 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
                   Model.ContattiNote

#line default
#line hidden
#nullable disable
                        );
                        // Same binding as the text boxes: the callback assigns the memo's text to
                        // Model.ContattiNote, and the expression below identifies the field to the
                        // EditContext.
                        __builder4.AddComponentParameter(149, "TextChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.ContattiNote = __value, Model.ContattiNote)));
                        __builder4.AddComponentParameter(150, "TextExpression", (global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>)(() => Model.ContattiNote));
                        __builder4.CloseComponent();
                    }
                    ));
                    // Closes the note item. The two Close calls that follow end the layout and
                    // then the form, so the Open and Close calls mirror the nesting of the markup.
                    // Reordering them would produce a malformed render tree.
                    __builder3.CloseComponent();
                }
                ));
                // Ends the DxFormLayout opened at the start of the form content.
                __builder2.CloseComponent();
            }
            ));
            // Ends the EditForm opened first in the method, so every frame recorded above sits
            // inside the form.
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
#nullable restore
#line 11 "D:\Repositories\Github\ProgettoAnagrafe\Torlanex.ProgettoAnagrafe.WebApplication.Common\Components\Elettorale\Cittadino\New\TableView\Contatti.razor"
      
    /// <summary>
    /// Set by the parent component. It starts as a new CittadinoInsertDTO so the form can render
    /// without one being passed, and every editor in BuildRenderTree writes straight into its
    /// properties.
    /// </summary>
    [Parameter]
    public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();

    /// <summary>
    /// Filled from dependency injection by the framework when the component is created. Being
    /// private, it cannot be supplied by a parent as a parameter.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public bool IsSaving { get; set; } = false;

#line default
#line hidden
#nullable disable
    }
}
namespace __Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView.Contatti
{
    #line hidden
    /// <summary>
    /// Static helpers, each of which opens one generic component with its type arguments inferred
    /// from the values passed in. Every helper takes the builder, the sequence number for the
    /// component frame, and then one sequence number followed by one value per attribute, in the
    /// order the attributes are added.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Opens DxCheckBox&lt;T&gt;. The Checked value, the EventCallback&lt;T&gt; and the
        /// Expression&lt;Func&lt;T&gt;&gt; must all agree on T, so a property of another type fails
        /// to compile instead of failing at run time. It is called with T = bool for
        /// ConsensoTrattamento.
        /// </summary>
        public static void CreateDxCheckBox_0<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Boolean __arg0, int __seq1, global::System.String __arg1, int __seq2, T __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<T> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<T>> __arg4)
        {
        // Attributes added between OpenComponent and CloseComponent reach the component as
        // parameters matched by name, so each name string must match a parameter that DxCheckBox
        // declares.
        __builder.OpenComponent<global::DevExpress.Blazor.DxCheckBox<T>>(seq);
        __builder.AddAttribute(__seq0, "Enabled", __arg0);
        __builder.AddAttribute(__seq1, "InputId", __arg1);
        // Checked, CheckedChanged and CheckedExpression form the bind triple: the value, the
        // setter and the field identity used by validation.
        __builder.AddAttribute(__seq2, "Checked", __arg2);
        __builder.AddAttribute(__seq3, "CheckedChanged", __arg3);
        __builder.AddAttribute(__seq4, "CheckedExpression", __arg4);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Opens DxComboBox&lt;TData, TValue&gt;. TData comes from the item sequence, and TValue
        /// comes from the bound value, its callback and its expression, which must all agree. With
        /// the arguments from BuildRenderTree, TData is the element type returned by
        /// GetEnumsDataForComboBox and TValue is Int32.
        /// </summary>
        public static void CreateDxComboBox_1<TData, TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Collections.Generic.IEnumerable<TData> __arg0, int __seq1, global::System.Boolean __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::System.Boolean __arg4, int __seq5, global::System.String __arg5, int __seq6, global::DevExpress.Blazor.DataEditorClearButtonDisplayMode __arg6, int __seq7, global::System.String __arg7, int __seq8, TValue __arg8, int __seq9, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg9, int __seq10, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg10)
        {
        __builder.OpenComponent<global::DevExpress.Blazor.DxComboBox<TData, TValue>>(seq);
        __builder.AddAttribute(__seq0, "Data", __arg0);
        __builder.AddAttribute(__seq1, "Enabled", __arg1);
        // TextFieldName and ValueFieldName name members of TData as strings. They are looked up by
        // name, so the compiler does not check them.
        __builder.AddAttribute(__seq2, "TextFieldName", __arg2);
        __builder.AddAttribute(__seq3, "ValueFieldName", __arg3);
        __builder.AddAttribute(__seq4, "AllowUserInput", __arg4);
        __builder.AddAttribute(__seq5, "NullText", __arg5);
        __builder.AddAttribute(__seq6, "ClearButtonDisplayMode", __arg6);
        __builder.AddAttribute(__seq7, "InputId", __arg7);
        // Value, ValueChanged and ValueExpression form the bind triple; the expression is what
        // lets validation attach messages to this field.
        __builder.AddAttribute(__seq8, "Value", __arg8);
        __builder.AddAttribute(__seq9, "ValueChanged", __arg9);
        __builder.AddAttribute(__seq10, "ValueExpression", __arg10);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Opens DxDateEdit&lt;T&gt;, used with T = DateTime? so the date may be null. The
        /// CustomDisabledDate action is passed on unchanged as the calendar's per-date disabling
        /// hook.
        /// </summary>
        public static void CreateDxDateEdit_3<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Action<global::DevExpress.Blazor.CalendarCustomDisabledDateEventArgs> __arg0, int __seq1, global::DevExpress.Blazor.DataEditorClearButtonDisplayMode __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, T __arg4, int __seq5, global::Microsoft.AspNetCore.Components.EventCallback<T> __arg5, int __seq6, global::System.Linq.Expressions.Expression<global::System.Func<T>> __arg6)
        {
        __builder.OpenComponent<global::DevExpress.Blazor.DxDateEdit<T>>(seq);
        __builder.AddAttribute(__seq0, "CustomDisabledDate", __arg0);
        __builder.AddAttribute(__seq1, "ClearButtonDisplayMode", __arg1);
        __builder.AddAttribute(__seq2, "NullText", __arg2);
        __builder.AddAttribute(__seq3, "InputId", __arg3);
        // Date, DateChanged and DateExpression carry the value, the setter and the field identity
        // for the consent date.
        __builder.AddAttribute(__seq4, "Date", __arg4);
        __builder.AddAttribute(__seq5, "DateChanged", __arg5);
        __builder.AddAttribute(__seq6, "DateExpression", __arg6);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Opens ValidationMessage&lt;TValue&gt;, which lists the EditContext's messages for the
        /// field named by the For expression; For is what picks the field. Used here with TValue =
        /// Int32 for ContattiContattoTramite.
        /// </summary>
        public static void CreateValidationMessage_2<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddAttribute(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Same body as CreateValidationMessage_2, used with TValue = DateTime? for
        /// ConsensoTrattamentoData.
        /// </summary>
        public static void CreateValidationMessage_4<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddAttribute(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Same body again, used with TValue = string for ContattiTelefono1.
        /// </summary>
        public static void CreateValidationMessage_5<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddAttribute(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Used with TValue = string for ContattiTelefono2.
        /// </summary>
        public static void CreateValidationMessage_6<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddAttribute(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Used with TValue = string for ContattiFax.
        /// </summary>
        public static void CreateValidationMessage_7<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddAttribute(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Used with TValue = string for ContattiCellulare.
        /// </summary>
        public static void CreateValidationMessage_8<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddAttribute(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Used with TValue = string for ContattiEMail, the last field on the form with a
        /// validation message.
        /// </summary>
        public static void CreateValidationMessage_9<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg0)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationMessage<TValue>>(seq);
        __builder.AddAttribute(__seq0, "For", __arg0);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
