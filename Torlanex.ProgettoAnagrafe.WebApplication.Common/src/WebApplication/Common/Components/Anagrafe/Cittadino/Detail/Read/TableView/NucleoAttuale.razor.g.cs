#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Components;
    #line 1 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using DevExpress.Blazor;

    #line default
    #line 2 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"

    #line default
    #line 3 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

    #line default
    #line 4 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

    #line default
    #line 5 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;

    #line default
    #line 6 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

    #line default
    #line 7 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

    #line default
    #line 8 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;

    #line default
    #line 9 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using NucleoDTO = Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO;
    using DatiConvivenzeDTO = Torlanex.ProgettoAnagrafe.SOAPServices.DatiConvivenzeDTO;

    #line default
    using global::Microsoft.AspNetCore.Components.Forms;
    using global::Microsoft.AspNetCore.Components.Rendering;
    using global::Microsoft.AspNetCore.Components.Routing;
    using global::Microsoft.AspNetCore.Components.Web;
    using global::Microsoft.JSInterop;
    using global::BlazorBootstrap;
    using global::System.Threading;
    using global::DevExpress.Blazor.Reporting;
    using global::DevExpress.XtraReports.UI;
    using global::DevExpress.Blazor.RichEdit;
    using global::DevExpress.Blazor;
    using global::DevExpress.Blazor.RichEdit;
    using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
    using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
#line hidden
#nullable restore
    public class NucleoAttuale : Microsoft.AspNetCore.Components.ComponentBase
#nullable disable
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(0);
            __builder.AddComponentParameter(1, "IsLoading", 
#nullable restore
#line 3 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                   IsLoading

#line default
#line hidden
#nullable disable
            );
            __builder.CloseComponent();
            __builder.AddMarkupContent(2, "\n\n");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Forms.EditForm>(3);
            __builder.AddComponentParameter(4, "class", "mb-3");
            __builder.AddComponentParameter(5, "Model", 
#nullable restore
#line 8 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                           Model

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(6, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((editContext) => (__builder2) => {
                __builder2.OpenComponent<global::DevExpress.Blazor.DxGridLayout>(7);
                __builder2.AddComponentParameter(8, "RowSpacing", "20px");
                __builder2.AddComponentParameter(9, "ColumnSpacing", "20px");
                __builder2.AddAttribute(10, "Rows", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxGridLayoutRow>(11);
                    __builder3.AddComponentParameter(12, "Height", "auto");
                    __builder3.CloseComponent();
                }
                ));
                __builder2.AddAttribute(13, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::DevExpress.Blazor.DxGridLayoutItem>(14);
                    __builder3.AddComponentParameter(15, "Row", 
#nullable restore
#line 12 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                  0

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(16, "Template", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::DevExpress.Blazor.DxFormLayout>(17);
                        __builder4.AddComponentParameter(18, "CaptionPosition", 
#nullable restore
#line 15 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                           CaptionPosition.Horizontal

#line default
#line hidden
#nullable disable
                        );
                        __builder4.AddComponentParameter(19, "CssClass", "w-100");
                        __builder4.AddComponentParameter(20, "Data", 
#nullable restore
#line 15 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                               Model

#line default
#line hidden
#nullable disable
                        );
                        __builder4.AddAttribute(21, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(22);
                            __builder5.AddComponentParameter(23, "CssClass", "FormItemCaption");
                            __builder5.AddComponentParameter(24, "Field", "Indirizzo");
                            __builder5.AddComponentParameter(25, "ColSpanMd", 
#nullable restore
#line 16 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                       6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddComponentParameter(26, "Caption", 
#nullable restore
#line 16 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                  CustomUtils.GetDisplayName<NucleiDettaglioCittadino>("Indirizzo") + " "

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Object>)((context) => (__builder6) => {
                                __builder6.OpenComponent<global::DevExpress.Blazor.DxTextBox>(28);
                                __builder6.AddComponentParameter(29, "Enabled", 
#nullable restore
#line 17 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                      false

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(30, "InputId", "indirizzoAttuale");
                                __builder6.AddComponentParameter(31, "Text", 
#nullable restore
#line 20 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                           Model.Indirizzo

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(32, "TextChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.Indirizzo = __value, Model.Indirizzo)));
                                __builder6.AddComponentParameter(33, "TextExpression", 
#nullable restore
#line 18 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>>(() => Model.Indirizzo)

#line default
#line hidden
#nullable disable
                                );
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(34, "\n                        ");
                            __builder5.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(35);
                            __builder5.AddComponentParameter(36, "CssClass", "FormItemCaption");
                            __builder5.AddComponentParameter(37, "Field", "TipologiaResidenza");
                            __builder5.AddComponentParameter(38, "ColSpanMd", 
#nullable restore
#line 25 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                       3

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddComponentParameter(39, "Caption", 
#nullable restore
#line 25 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                  CustomUtils.GetDisplayName<NucleiDettaglioCittadino>("TipologiaResidenza") + " "

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Object>)((context) => (__builder6) => {
                                __builder6.OpenComponent<global::DevExpress.Blazor.DxTextBox>(41);
                                __builder6.AddComponentParameter(42, "Enabled", 
#nullable restore
#line 26 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                      false

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(43, "InputId", "tipoResidenzaAttuale");
                                __builder6.AddComponentParameter(44, "Text", 
#nullable restore
#line 29 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                           Model.TipologiaResidenza

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(45, "TextChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.TipologiaResidenza = __value, Model.TipologiaResidenza)));
                                __builder6.AddComponentParameter(46, "TextExpression", 
#nullable restore
#line 27 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>>(() => Model.TipologiaResidenza)

#line default
#line hidden
#nullable disable
                                );
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(47, "\n                        ");
                            __builder5.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(48);
                            __builder5.AddComponentParameter(49, "CssClass", "FormItemCaption");
                            __builder5.AddComponentParameter(50, "Field", "NoteResidenza");
                            __builder5.AddComponentParameter(51, "ColSpanMd", 
#nullable restore
#line 34 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                       3

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddComponentParameter(52, "Caption", 
#nullable restore
#line 34 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                  CustomUtils.GetDisplayName<NucleiDettaglioCittadino>("NoteResidenza") + " "

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Object>)((context) => (__builder6) => {
                                __builder6.OpenComponent<global::DevExpress.Blazor.DxTextBox>(54);
                                __builder6.AddComponentParameter(55, "Enabled", 
#nullable restore
#line 35 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                      false

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(56, "InputId", "noteResidenzaAttuale");
                                __builder6.AddComponentParameter(57, "Text", 
#nullable restore
#line 38 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                           Model.NoteResidenza

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(58, "TextChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.NoteResidenza = __value, Model.NoteResidenza)));
                                __builder6.AddComponentParameter(59, "TextExpression", 
#nullable restore
#line 36 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>>(() => Model.NoteResidenza)

#line default
#line hidden
#nullable disable
                                );
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
#nullable restore
#line 42 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                      
                        if (IsConvivente)
                        {

#line default
#line hidden
#nullable disable
                            __builder5.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(60);
                            __builder5.AddComponentParameter(61, "CssClass", "FormItemCaption");
                            __builder5.AddComponentParameter(62, "Field", "DenominazioneConvivenza");
                            __builder5.AddComponentParameter(63, "ColSpanMd", 
#nullable restore
#line 44 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                           3

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddComponentParameter(64, "Caption", 
#nullable restore
#line 44 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                      CustomUtils.GetDisplayName<NucleiDettaglioCittadino>("DenominazioneConvivenza") + " "

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(65, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Object>)((context) => (__builder6) => {
                                __builder6.OpenComponent<global::DevExpress.Blazor.DxTextBox>(66);
                                __builder6.AddComponentParameter(67, "Enabled", 
#nullable restore
#line 45 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                          false

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(68, "InputId", "denomConvivenzaAttuale");
                                __builder6.AddComponentParameter(69, "Text", 
#nullable restore
#line 48 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                               Model.DenominazioneConvivenza

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentParameter(70, "TextChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.DenominazioneConvivenza = __value, Model.DenominazioneConvivenza)));
                                __builder6.AddComponentParameter(71, "TextExpression", 
#nullable restore
#line 46 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                    global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<global::System.String>>>(() => Model.DenominazioneConvivenza)

#line default
#line hidden
#nullable disable
                                );
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
#nullable restore
#line 50 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                        }

#line default
#line hidden
#nullable disable
                            __builder5.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(72);
                            __builder5.AddComponentParameter(73, "CssClass", "FormItemCaption");
                            __builder5.AddComponentParameter(74, "ColSpanMd", 
#nullable restore
#line 52 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                       3

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddComponentParameter(75, "Caption", 
#nullable restore
#line 52 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                  CustomUtils.GetDisplayName<NucleiDettaglioCittadino>("CodiceFamiglia") + " "

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(76, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Object>)((context) => (__builder6) => {
                                global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView.NucleoAttuale.TypeInference.CreateDxMaskedInput_0(__builder6, 77, 78, "", 79, 
#nullable restore
#line 54 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                     false

#line default
#line hidden
#nullable disable
                                , 80, "codiceFamigliaAttuale", 81, 
#nullable restore
#line 55 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                         MaskMode.Numeric

#line default
#line hidden
#nullable disable
                                , 82, 
#nullable restore
#line 56 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                    NumericMask.WholeNumber

#line default
#line hidden
#nullable disable
                                , 83, 
#nullable restore
#line 59 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                           Model.CodiceFamiglia

#line default
#line hidden
#nullable disable
                                , 84, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Int32>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.CodiceFamiglia = __value, Model.CodiceFamiglia)), 85, 
#nullable restore
#line 57 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                               () => Model.CodiceFamiglia

#line default
#line hidden
#nullable disable
                                );
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(86, "\n                        ");
                            __builder5.OpenComponent<global::DevExpress.Blazor.DxFormLayoutItem>(87);
                            __builder5.AddComponentParameter(88, "CssClass", "FormItemCaption");
                            __builder5.AddComponentParameter(89, "ColSpanMd", 
#nullable restore
#line 64 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                       3

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddComponentParameter(90, "Caption", 
#nullable restore
#line 64 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                  CustomUtils.GetDisplayName<NucleiDettaglioCittadino>("IDNucleo") + " "

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(91, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Object>)((context) => (__builder6) => {
                                global::__Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView.NucleoAttuale.TypeInference.CreateDxMaskedInput_1(__builder6, 92, 93, "", 94, 
#nullable restore
#line 66 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                     false

#line default
#line hidden
#nullable disable
                                , 95, "idNucleoAttuale", 96, 
#nullable restore
#line 67 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                         MaskMode.Numeric

#line default
#line hidden
#nullable disable
                                , 97, 
#nullable restore
#line 68 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                    NumericMask.WholeNumber

#line default
#line hidden
#nullable disable
                                , 98, 
#nullable restore
#line 71 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                           Model.IDNucleo

#line default
#line hidden
#nullable disable
                                , 99, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Int32>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Model.IDNucleo = __value, Model.IDNucleo)), 100, 
#nullable restore
#line 69 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                               () => Model.IDNucleo

#line default
#line hidden
#nullable disable
                                );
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
#nullable restore
#line 79 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
             
                if (IsCADetailVisible && CittadinoToOpen != 0)
                {

#line default
#line hidden
#nullable disable
                    __builder2.OpenComponent<global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.ReadCittadinoAnagrafe>(101);
                    __builder2.AddComponentParameter(102, "IsVisible", 
#nullable restore
#line 81 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                            IsCADetailVisible

#line default
#line hidden
#nullable disable
                    );
                    __builder2.AddComponentParameter(103, "Close", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, 
#nullable restore
#line 81 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                                              HandleCloseCittadinoDetail

#line default
#line hidden
#nullable disable
                    ));
                    __builder2.AddComponentParameter(104, "Codice", 
#nullable restore
#line 84 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                 CittadinoToOpen

#line default
#line hidden
#nullable disable
                    );
                    __builder2.AddComponentParameter(105, "HasNavigation", 
#nullable restore
#line 84 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                                                               false

#line default
#line hidden
#nullable disable
                    );
                    __builder2.CloseComponent();
#nullable restore
#line 86 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                }

#line default
#line hidden
#nullable disable
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(106, "\n");
            __builder.OpenComponent<global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid.GenericGrid<global::Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.ComposizioneNucleoNoPraticheRowDTO>>(107);
            __builder.AddComponentParameter(108, "Class", "mb-2");
            __builder.AddComponentParameter(109, "RowsMinMax", 
#nullable restore
#line 90 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                   false

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(110, "ExcludedColumns", 
#nullable restore
#line 91 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                              new List<String> { "Cittadinanza" }

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(111, "OpenWindow", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.ComposizioneNucleoNoPraticheRowDTO>(this, 
#nullable restore
#line 92 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                              HandleOpenCittadinoDetail

#line default
#line hidden
#nullable disable
            ));
            __builder.AddComponentParameter(112, "DataSource", 
#nullable restore
#line 93 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                        ComposizioneNucleo

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(113, "HasDelete", 
#nullable restore
#line 94 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                   false

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(114, "HasNew", 
#nullable restore
#line 95 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                false

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(115, "HasOpen", 
#nullable restore
#line 96 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
               true

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(116, "ShowHeader", 
#nullable restore
#line 97 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
                 false

#line default
#line hidden
#nullable disable
            );
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
#nullable restore
#line 100 "Components/Anagrafe/Cittadino/Detail/Read/TableView/NucleoAttuale.razor"
       
    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public Boolean HasNucleoInCorso { get; set; }

    [Parameter]
    public NucleoDTO Nucleo { get; set; }

    [Parameter]
    public AreaCircolazioneDefinizioneDTO? Indirizzo { get; set; }
    
    [Parameter]
    public String IndirizzoText { get; set; }
    
    List<ComposizioneNucleoNoPraticheRowDTO> ComposizioneNucleo { get; set; } = new List<ComposizioneNucleoNoPraticheRowDTO>();

    NucleiDettaglioCittadino Model { get; set; } = new NucleiDettaglioCittadino();

    Boolean IsConvivente { get; set; } = false;
    
    Boolean IsLoading { get; set; } = false;
    
    Boolean IsCADetailVisible { get; set; }
    
    Int32 CittadinoToOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;
        
        List<ComposizioneNucleoNoPraticheRowDTO>? getComposizioneNucleo;
        if(HasNucleoInCorso)
        {
            getComposizioneNucleo = await Apis.Get<List<ComposizioneNucleoNoPraticheRowDTO>>($"{"/api/Nuclei/ComposizioneNucleoNoPratiche"}/{Nucleo.Codice}");
            ComposizioneNucleo = getComposizioneNucleo;
        }
        else
        {
            getComposizioneNucleo = await Apis.Get<List<ComposizioneNucleoNoPraticheRowDTO>>($"{"/api/Nuclei/ComposizioneNucleoAttuale"}/{Nucleo.Codice}");
            ComposizioneNucleo = getComposizioneNucleo;
        }

        Model.CodiceFamiglia = Nucleo.CodiceFamiglia;
        Model.IDNucleo = Nucleo.Codice;
        if(Nucleo.Tipo == TipoNucleo.NucleoConvivenza)
        {
            IsConvivente = true;
            var datiConvivenze = await Apis.Get<DatiConvivenzeDTO>($"{"/api/Nuclei/Convivenza"}/{Nucleo.Codice}");
            if(datiConvivenze.Denominazione is not null)
            {
                Model.DenominazioneConvivenza = datiConvivenze.Denominazione;
            }
        }

        Model.Indirizzo = IndirizzoText;
        Model.NoteResidenza = Indirizzo.ResidenzaDescrizione;
        switch (Indirizzo.Tipologia)
        {
            case TipologiaResidenza.Normale:
                Model.TipologiaResidenza = "Normale";
                break;
            case TipologiaResidenza.SenzaFissaDimora:
                Model.TipologiaResidenza = "Senza Fissa Dimora";
                break;
            case TipologiaResidenza.PressoAgglomerati:
                Model.TipologiaResidenza = "Presso Agglomerati";
                break;
            default:
                break;
        }
        
        IsLoading = false;
    }

    private void HandleOpenCittadinoDetail(ComposizioneNucleoNoPraticheRowDTO composizione)
    {
        CittadinoToOpen = composizione.IDCittadino;
        IsCADetailVisible = true; 
    }
    private void HandleCloseCittadinoDetail()
    {
        IsCADetailVisible = false; 
        CittadinoToOpen = 0;
    }
#line default
#line hidden
#nullable disable
    }
}
namespace __Blazor.Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView.NucleoAttuale
{
    #line hidden
    internal static class TypeInference
    {
        public static void CreateDxMaskedInput_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.Boolean __arg1, int __seq2, global::System.String __arg2, int __seq3, global::DevExpress.Blazor.MaskMode __arg3, int __seq4, global::System.String __arg4, int __seq5, TValue __arg5, int __seq6, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg6, int __seq7, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg7)
        {
        __builder.OpenComponent<global::DevExpress.Blazor.DxMaskedInput<TValue>>(seq);
        __builder.AddAttribute(__seq0, "CssClass", __arg0);
        __builder.AddAttribute(__seq1, "Enabled", __arg1);
        __builder.AddAttribute(__seq2, "InputId", __arg2);
        __builder.AddAttribute(__seq3, "MaskMode", __arg3);
        __builder.AddAttribute(__seq4, "Mask", __arg4);
        __builder.AddAttribute(__seq5, "Value", __arg5);
        __builder.AddAttribute(__seq6, "ValueChanged", __arg6);
        __builder.AddAttribute(__seq7, "ValueExpression", __arg7);
        __builder.CloseComponent();
        }
        public static void CreateDxMaskedInput_1<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.Boolean __arg1, int __seq2, global::System.String __arg2, int __seq3, global::DevExpress.Blazor.MaskMode __arg3, int __seq4, global::System.String __arg4, int __seq5, TValue __arg5, int __seq6, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg6, int __seq7, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg7)
        {
        __builder.OpenComponent<global::DevExpress.Blazor.DxMaskedInput<TValue>>(seq);
        __builder.AddAttribute(__seq0, "CssClass", __arg0);
        __builder.AddAttribute(__seq1, "Enabled", __arg1);
        __builder.AddAttribute(__seq2, "InputId", __arg2);
        __builder.AddAttribute(__seq3, "MaskMode", __arg3);
        __builder.AddAttribute(__seq4, "Mask", __arg4);
        __builder.AddAttribute(__seq5, "Value", __arg5);
        __builder.AddAttribute(__seq6, "ValueChanged", __arg6);
        __builder.AddAttribute(__seq7, "ValueExpression", __arg7);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
