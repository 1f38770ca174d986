/*
 * Builds, by hand in BuildRenderTree, a draggable popup where the user composes a formula string
 * and can test it. The user picks an object name, then its reflected properties, a category that
 * filters the public methods of Funzione by CategoryAttribute, and the public properties of the
 * chosen method's return value type. Double-clicking any list inserts a token into Formula at
 * CaretPosition. The caret is read through JS interop whenever the memo gains focus, loses focus
 * or gets a key-up, so insertion uses the last position recorded before the user moved to a list.
 * The toolbar runs the text through a Formula built on WizardObj and reports through the captured
 * PopupMessageBox. Salva raises FormulaChanged and then Close, while Annulla raises only Close.
 */
using Blazored.LocalStorage;
using BlazorBootstrap;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public class EditorFormule : ComponentBase
    {
        /// <summary>
        /// Defaults to a new Wizard so that GetOggettoInterno and new Formula(WizardObj) have an
        /// instance even when the parent passes none.
        /// </summary>
        [Parameter] public Wizard WizardObj { get; set; } = new();
        /// <summary>
        /// Text under edit. The memo's TextChanged and HandleValue both overwrite it, and the
        /// parent receives it only through FormulaChanged when Salva is pressed.
        /// </summary>
        [Parameter] public string Formula { get; set; } = string.Empty;
        /// <summary>
        /// Names listed in the "Oggetti" box. Each selected name is passed unchanged to
        /// WizardObj.GetOggettoInterno.
        /// </summary>
        [Parameter] public List<string> WizardObjNames { get; set; } = new List<string>();
        /// <summary>
        /// Bound to the popup's Visible. VisibleChanged writes back here only, so the parent learns
        /// of a close through Close, not through this value.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback<string> FormulaChanged { get; set; }
        /// <summary>
        /// Raised by ClosePopUp and also wired as the popup's Closed callback, so the close button
        /// and Escape notify the parent the same way Annulla does.
        /// </summary>
        [Parameter] public EventCallback Close { get; set; }

        /// <summary>
        /// Name picked in the "Oggetti" list. formId 0 inserts it wrapped in square brackets.
        /// </summary>
        public string SelectedInnerObject { get; set; } = string.Empty;
        public string SelectedProperty { get; set; } = string.Empty;
        /// <summary>
        /// Property of the selected method's return type. formId 3 inserts it with a leading dot.
        /// </summary>
        public string SelectedMethodReturnTypeProperty { get; set; } = string.Empty;
        public List<string> SelectedObjectProperties { get; set; } = new List<string>();
        public List<string> SelectedMethodReturnTypeProperties { get; set; } = new List<string>();
        /// <summary>
        /// Public methods of Funzione whose CategoryAttribute equals the selected category value.
        /// Rebuilt on every category change.
        /// </summary>
        public List<MethodInfo> FormulePropertyList { get; set; } = new List<MethodInfo>();
        public string InformazioniFormula { get; set; } = string.Empty;
        /// <summary>
        /// Null until a method is chosen. formId 2 then inserts "Funzione.()" with an empty name.
        /// </summary>
        public MethodInfo? SelectedMethod { get; set; }

        [Inject]
        IJSRuntime JS { get; set; }
        [Inject]
        ToastService ToastService { get; set; }

        /// <summary>
        /// Popup coordinates, clamped to zero or more after each drag. positionY is passed back as
        /// PositionY on every render, so a re-render keeps the dragged vertical position.
        /// </summary>
        private int positionX = 250;
        private int positionY = 40;

        public bool IsLoading { get; set; }
        /// <summary>
        /// Caret index in the memo as returned by the JS helper. HandleValue treats -1 as no known
        /// position and appends at the end instead of inserting.
        /// </summary>
        public int CaretPosition { get; set; }

        /// <summary>
        /// Captured on render of the memo. HandleValue calls its TextChanged, so the memo must have
        /// rendered before any double-click insertion.
        /// </summary>
        public DxMemo FormulaMemo;

        private PopupMessageBox popupMessageBox;

        public PopupMessageBox PopupMessageBox
        {
            get { return popupMessageBox; }
            set { popupMessageBox = value; }
        }

        /// <summary>
        /// Math.Max keeps coordinates non-negative. A drag that ends at Y = -15 stores 0, so the
        /// next render cannot place the popup above the viewport.
        /// </summary>
        private async Task OnPopupDragCompleted(PopupDragCompletedEventArgs args)
        {
            // Aggiorna positionX e positionY in base alla posizione finale del trascinamento
            positionX = Math.Max(0, args.End.X);
            positionY = Math.Max(0, args.End.Y);
        }

        /// <summary>
        /// Variabile di stato che conterrà la categoria selezionata, da passare alla tabella degli oggetti che si riferiscono alla chiamata alle funzioni
        /// </summary>
        public string SelectedCategoriaDecorator { get; set; }

        /// <summary>
        /// Mostra le proprietà dell'oggetto selezionato
        /// </summary>
        /// <param name="name"></param>
        private void HandleSelectedObjectProperties(string name)
        {
            // Stored before the lookup so the "Oggetti" list keeps this item highlighted through
            // its Value parameter.
            SelectedInnerObject = name;

            // Lists the property names of the object's runtime type. An unknown name, where
            // GetOggettoInterno yields null, gives an empty list instead of throwing.
            SelectedObjectProperties = WizardObj.GetOggettoInterno(name)?.GetType().GetProperties().Select(x => x.Name).ToList() ?? new();
        }

        /// <summary>
        /// Keys are the text shown in the Categoria combo and values are the strings compared
        /// against CategoryAttribute.Category. The comparison is exact and case-sensitive, so
        /// picking "Stato Civile" filters on "STATO CIVILE".
        /// </summary>
        public Dictionary<string, string> DecoratoriDictionary = new()
        {
            {                   "Anagrafe",                 "ANAGRAFE"                  },
            {                   "Anagrafe - Tabelle",       "ANAGRAFE - TABELLE"        },
            {                   "ANSC",                     "ANSC"                      },
            {                   "Stato Civile",             "STATO CIVILE"              },
            {                   "Stato Civile - Tabelle",   "STATO CIVILE - TABELLE"    },
            {                   "Utility",                  "UTILITY"                   }
        };

        /// <summary>
        /// Called from the combo's SelectedItemChanged with the dictionary value, not the displayed
        /// key.
        /// </summary>
        private void HandleSelectedCategoriaDecorator(string categoryName)
        {
            SelectedCategoriaDecorator = categoryName;

            // GetMethods returns public instance and static methods, including those inherited
            // from object. These have no CategoryAttribute, so the null-conditional yields null
            // and they never match a category.
            var methods = typeof(Funzione).GetMethods().ToList();

            FormulePropertyList = methods.Where(m =>
                m.GetCustomAttribute<CategoryAttribute>()?.Category == categoryName
            ).ToList();
        }

        /// <summary>
        /// Runs when a method is chosen in "Funzioni". It refreshes the description memo and the
        /// list of return-type properties.
        /// </summary>
        private void HandleSelectedMethodFunzione(MethodInfo method)
        {
            SelectedMethod = method;
            // Cleared first, so a null method or a null value type leaves the "Proprietà" list
            // empty instead of showing the previous method's properties.
            SelectedMethodReturnTypeProperties = new();

            if (method != null)
            {
                // Text for the read-only "Descrizione" memo. A method without DescriptionAttribute
                // shows an empty string.
                InformazioniFormula = method.GetCustomAttribute<DescriptionAttribute>()?.Description ?? string.Empty;
                Type valueType = WizardExtensions.ReturnValueType(method);

                if (valueType != null)
                {
                    // Only public property names are listed. They feed formId 3 insertions as
                    // ".Name" after the function call token.
                    SelectedMethodReturnTypeProperties = valueType.GetProperties().Select(x => x.Name).ToList();
                }
            }
        }

        /// <summary>
        /// Only notifies the parent. IsVisible is not changed here, so hiding the popup depends on
        /// what the parent does with Close.
        /// </summary>
        public async Task ClosePopUp()
        {
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Salva passes true and Annulla passes false. In both cases the popup is closed
        /// afterwards, and on save the parent receives the formula before Close fires.
        /// </summary>
        private async Task HandleFormulaChanged(bool isChanged)
        {
            if (isChanged)
            {
                await FormulaChanged.InvokeAsync(Formula);
            }

            await ClosePopUp();
        }

        /// <summary>
        /// The `HandleValue` function in C# handles different types of values based on the provided values and formats them accordingly.
        /// </summary>
        /// <param name="args"></param>
        /// <param name="formId">Tipo di evento della memo / label che va a scrivere nella memo dell'editor Formule</param>
        /// <returns></returns>
        private async Task HandleValue(MouseEventArgs args, int formId)
        {
            // Ottieni il valore corrente della memo
            var caretValue = await JS.InvokeAsync<string>("TARI.getInputValueByName", "formulaMemo");

            // Aggiorna il valore dell Memo
            await FormulaMemo.TextChanged.InvokeAsync(caretValue);

            // Inserisci il testo nella posizione corrente del cursore
            var lunghezzaPrecedente = this.Formula.Length;
            // Before this switch, the browser text was pushed through TextChanged into Formula, so
            // Insert works on what the user actually sees. Insert needs CaretPosition between 0
            // and Formula.Length. Example: Formula "A + ", CaretPosition 4 and SelectedInnerObject
            // "X" with formId 0 give "A + [X]", length 4 becomes 7 and CaretPosition becomes 7.
            // Any formId other than 0 to 3 leaves the text unchanged.
            this.Formula = formId switch
            {
                0 => CaretPosition != -1 ? this.Formula.Insert(CaretPosition, $"[{SelectedInnerObject}]") : this.Formula += $"[{SelectedInnerObject}]",
                1 => CaretPosition != -1 ? this.Formula.Insert(CaretPosition, $".{SelectedProperty}") : this.Formula += $".{SelectedProperty}",
                2 => CaretPosition != -1 ? this.Formula.Insert(CaretPosition, $@"Funzione.{SelectedMethod?.Name}()") : this.Formula += $"Funzione.{SelectedMethod?.Name}()",
                3 => CaretPosition != -1 ? this.Formula.Insert(CaretPosition, $".{SelectedMethodReturnTypeProperty}") : this.Formula += $".{SelectedMethodReturnTypeProperty}",
                _ => this.Formula
            };

            // Sposta il cursore dopo il testo inserito
            if (CaretPosition != -1)
                CaretPosition += this.Formula.Length - lunghezzaPrecedente;
        }

        /// <summary>
        /// Salva l'ultima posizione del caret nella memo
        /// </summary>
        /// <returns></returns>
        private async Task SaveCaretPosition()
        {
            // Ottieni la posizione del cursore
            CaretPosition = await JS.InvokeAsync<int>("TARI.saveCaretPosition", "formulaMemo");
        }

        /// <summary>
        /// Mostra il risultato della Formula
        /// </summary>
        /// <returns></returns>
        private async Task ValutaFunzione()
        {
            // GetValore receives this component, and its result drives which message is shown.
            // Both messages are skipped while PopupMessageBox has not yet been captured.
            object valoreFormula = await new Formula(WizardObj)
            {
                Espressione = Formula
            }.GetValore(this);

            // A null result, whether the formula returned null or nothing could be evaluated,
            // shows a critical box titled "Nessun Risultato" with an empty prompt.
            if (valoreFormula != null)
            {
                if (PopupMessageBox != null)
                    await MsgBox(valoreFormula, Microsoft.VisualBasic.MsgBoxStyle.Information, "Valuta Funzione");
            }
            else
            {
                if (PopupMessageBox != null)
                    await MsgBox(Prompt: "", Buttons: Microsoft.VisualBasic.MsgBoxStyle.Critical, Title: "Nessun Risultato");
            }
        }

        /// <summary>
        /// Runs the formula through Esegui only for its side effects and errors. This method shows
        /// no message when it completes without an exception.
        /// </summary>
        private async Task VerificaFormula()
        {
            try
            {
                // Any exception from building or running the formula is caught, and its message is
                // shown in a critical box. Unlike ValutaFunzione, this path does not check
                // PopupMessageBox for null before calling MsgBox.
                await new Formula(WizardObj)
                {
                    Espressione = Formula
                }.Esegui(this);
            }
            catch (Exception ex)
            {
                await MsgBox(Prompt: ex.Message ?? "", Buttons: Microsoft.VisualBasic.MsgBoxStyle.Critical, Title: "Errore Critico");
            }
        }

        /// <summary>
        /// Displays a message box with specified prompt, buttons, and title on a PopupMessageBox.
        /// </summary>
        /// <param name="Prompt">The message or data to display in the message box.</param>
        /// <param name="Buttons">Optional. The button configuration to display in the message box. Defaults to MsgBoxStyle.ApplicationModal.</param>
        /// <param name="Title">Optional. The title of the message box. Defaults to null.</param>
        /// <returns>A task representing the asynchronous operation. The task result contains the message box result.</returns>
        public async Task<Microsoft.VisualBasic.MsgBoxResult> MsgBox(object Prompt, Microsoft.VisualBasic.MsgBoxStyle Buttons = Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, object Title = null)
        {
            // Delegates to WizardExtensions.MsgBox with the captured PopupMessageBox, and returns
            // whatever result that helper produces.
            return await WizardExtensions.MsgBox(Prompt, Buttons, Title, PopupMessageBox);
        }

        /// <summary>
        /// Two-argument overload that fixes the style to Information. A call with a prompt, a style
        /// and a title resolves to the overload above.
        /// </summary>
        public async Task<Microsoft.VisualBasic.MsgBoxResult> MsgBox(object Prompt, object Title = null)
        {
            return await WizardExtensions.MsgBox(Prompt, Microsoft.VisualBasic.MsgBoxStyle.Information, Title, PopupMessageBox);
        }

        /// <summary>
        /// Emits three sibling roots: the loader overlay, the editor popup and the message box. The
        /// sequence numbers are fixed literals so that Blazor's diff matches the same frames on
        /// every render.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxPopup>(2);
            builder.AddComponentParameter(3, "HeaderText", "Compilatore Espressione");
            builder.AddComponentParameter(4, "ShowFooter", true);
            builder.AddComponentParameter(5, "Width", "1200px");
            builder.AddComponentParameter(6, "MinHeight", "700px");
            builder.AddComponentParameter(7, "MaxHeight", "auto");
            builder.AddComponentParameter(8, "ShowCloseButton", true);
            builder.AddComponentParameter(9, "CloseOnEscape", true);
            builder.AddComponentParameter(10, "AllowDrag", true);
            // Wires the drag handler so the final drop position is stored and reapplied through
            // PositionY.
            builder.AddComponentParameter(11, "DragCompleted", EventCallback.Factory.Create<PopupDragCompletedEventArgs>(this, OnPopupDragCompleted));
            builder.AddComponentParameter(12, "PositionY", (int?)positionY);
            builder.AddComponentParameter(13, "ShowHeader", true);
            builder.AddComponentParameter(14, "CloseOnOutsideClick", false);
            builder.AddComponentParameter(15, "CssClass", "overflow-auto");
            // Close itself is handed to the factory, so whatever closes the popup raises the
            // parent's Close callback.
            builder.AddComponentParameter(16, "Closed", EventCallback.Factory.Create<PopupClosedEventArgs>(this, Close));
            builder.AddComponentParameter(17, "ApplyBackgroundShading", false);
            builder.AddComponentParameter(18, "Visible", IsVisible);
            builder.AddComponentParameter(19, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            // Both templates ignore the popup context and reuse the private builder methods. Their
            // content is therefore rebuilt from the component's current state on each popup
            // render.
            builder.AddComponentParameter(20, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(context => BuildBodyContent));
            builder.AddComponentParameter(21, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => BuildFooterContent));
            builder.CloseComponent();

            builder.OpenComponent<PopupMessageBox>(22);
            // Fills PopupMessageBox after the first render. Until then the MsgBox overloads pass
            // null to WizardExtensions.MsgBox.
            builder.AddComponentReferenceCapture(23, value => PopupMessageBox = (PopupMessageBox)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out the toolbar with the two test actions, a form with the object group and the
        /// function group side by side, and the full-width formula memo.
        /// </summary>
        private void BuildBodyContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxToolbar>(0);
            builder.AddComponentParameter(1, "CssClass", "mb-2");
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<DxToolbarItem>(0);
                toolbar.AddComponentParameter(1, "Text", "Verifica Formula");
                toolbar.AddComponentParameter(2, "IconCssClass", "galvitra-button exclamation");
                // Verifica Formula only reports errors through VerificaFormula.
                toolbar.AddComponentParameter(3, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, VerificaFormula));
                toolbar.AddComponentParameter(4, "RenderStyle", ButtonRenderStyle.Primary);
                toolbar.CloseComponent();

                toolbar.OpenComponent<DxToolbarItem>(5);
                toolbar.AddComponentParameter(6, "Text", "Visualizza Eventuale Risultato");
                toolbar.AddComponentParameter(7, "IconCssClass", "galvitra-button more-info");
                // Shows the evaluated value or the "Nessun Risultato" box through ValutaFunzione.
                toolbar.AddComponentParameter(8, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, ValutaFunzione));
                toolbar.AddComponentParameter(9, "RenderStyle", ButtonRenderStyle.Primary);
                toolbar.AddAttribute(10, "style", "margin-left:5px");
                toolbar.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayout>(3);
            builder.AddComponentParameter(4, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutGroup>(0);
                layout.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
                layout.AddComponentParameter(2, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(3, "Caption", "Campi/Formule");
                layout.AddComponentParameter(4, "ColSpanMd", 6);
                layout.AddComponentParameter(5, "ChildContent", (RenderFragment)BuildObjectsGroup);
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutGroup>(6);
                layout.AddComponentParameter(7, "CaptionPosition", CaptionPosition.Vertical);
                layout.AddComponentParameter(8, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(9, "Caption", "Campi/Formule");
                layout.AddComponentParameter(10, "ColSpanMd", 6);
                layout.AddComponentParameter(11, "ChildContent", (RenderFragment)BuildFunctionsGroup);
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(12);
                layout.AddComponentParameter(13, "ColSpanMd", 12);
                layout.AddComponentParameter(14, "CaptionPosition", CaptionPosition.Horizontal);
                layout.AddComponentParameter(15, "Caption", "Formula");
                layout.AddComponentParameter(16, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(17, "ChildContent", (RenderFragment<object>)(info => memo =>
                {
                    memo.OpenComponent<DxMemo>(0);
                    memo.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                    // This Id is the name the JS helpers receive to read the value and the caret,
                    // so changing it breaks both SaveCaretPosition and HandleValue.
                    memo.AddComponentParameter(2, "Id", "formulaMemo");
                    memo.AddComponentParameter(3, "Rows", 7);
                    // Recording the caret on focus, focus loss and key-up means the position
                    // survives the click into a list. The next double-click then inserts where the
                    // user last typed.
                    memo.AddAttribute(4, "onfocus", (Func<Task>)SaveCaretPosition);
                    memo.AddAttribute(5, "onfocusout", (Func<Task>)SaveCaretPosition);
                    memo.AddAttribute(6, "onkeyup", (Func<Task>)SaveCaretPosition);
                    memo.AddComponentParameter(7, "ReadOnly", false);
                    // OnInput updates Formula on every keystroke instead of on blur, so Salva and
                    // the test buttons see the latest text.
                    memo.AddComponentParameter(8, "BindValueMode", BindValueMode.OnInput);
                    memo.AddComponentParameter(9, "Enabled", true);
                    memo.AddComponentParameter(10, "Text", Formula);
                    // This callback is also what HandleValue triggers with the text read from the
                    // browser.
                    memo.AddComponentParameter(11, "TextChanged", EventCallback.Factory.Create<string>(this, value => Formula = value));
                    memo.AddComponentParameter(12, "TextExpression", (Expression<Func<string>>)(() => Formula));
                    memo.AddComponentReferenceCapture(13, value => FormulaMemo = (DxMemo)value);
                    memo.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Left-hand group. It shows object names and the properties of the selected object, and
        /// its double-clicks insert formId 0 and formId 1 tokens.
        /// </summary>
        private void BuildObjectsGroup(RenderTreeBuilder group)
        {
            group.OpenComponent<DxFormLayoutItem>(0);
            group.AddComponentParameter(1, "ColSpanMd", 6);
            group.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(3, "Caption", "Oggetti");
            group.AddComponentParameter(4, "CssClass", "");
            group.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(info => list =>
            {
                list.OpenComponent<DxListBox<string, string>>(0);
                list.AddComponentParameter(1, "Data", WizardObjNames);
                list.AddComponentParameter(2, "SelectionMode", ListBoxSelectionMode.Single);
                // Selecting an object rebuilds SelectedObjectProperties through reflection on its
                // runtime type.
                list.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<string>(this, value => HandleSelectedObjectProperties(value)));
                // Double-click inserts "[name]" using SelectedInnerObject, which ValueChanged has
                // already set.
                list.AddAttribute(4, "ondblclick", (Func<MouseEventArgs, Task>)(args => HandleValue(args, 0)));
                list.AddComponentParameter(5, "Value", SelectedInnerObject);
                list.AddAttribute(6, "style", "height: 300px");
                list.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(6);
            group.AddComponentParameter(7, "ColSpanMd", 6);
            group.AddComponentParameter(8, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(9, "Caption", "Proprietà/Metodi");
            group.AddComponentParameter(10, "ChildContent", (RenderFragment<object>)(info => list =>
            {
                list.OpenComponent<DxListBox<string, string>>(0);
                list.AddComponentParameter(1, "Data", SelectedObjectProperties);
                list.AddComponentParameter(2, "Value", SelectedProperty);
                list.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedProperty = value));
                list.AddComponentParameter(4, "ValueExpression", (Expression<Func<string>>)(() => SelectedProperty));
                list.AddComponentParameter(5, "SelectionMode", ListBoxSelectionMode.Single);
                // Double-click inserts ".Property" using SelectedProperty, so an object token is
                // normally inserted first.
                list.AddAttribute(6, "ondblclick", (Func<MouseEventArgs, Task>)(args => HandleValue(args, 1)));
                list.AddAttribute(7, "style", "height: 300px");
                list.CloseComponent();
            }));
            group.CloseComponent();
        }

        /// <summary>
        /// Right-hand group. Its category combo filters the Funzione methods, and picking a method
        /// fills its description and the properties of its return type.
        /// </summary>
        private void BuildFunctionsGroup(RenderTreeBuilder group)
        {
            group.OpenComponent<DxFormLayoutItem>(0);
            group.AddComponentParameter(1, "ColSpanMd", 6);
            group.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(3, "Enabled", true);
            group.AddComponentParameter(4, "Caption", "Categoria");
            group.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(info => combo =>
            {
                combo.OpenComponent<DxComboBox<KeyValuePair<string, string>, string>>(0);
                combo.AddComponentParameter(1, "Data", DecoratoriDictionary);
                combo.AddComponentParameter(2, "TextFieldName", "Key");
                combo.AddComponentParameter(3, "ValueFieldName", "Value");
                // Filtering uses kvp.Value, the upper-case category string. ValueChanged below
                // stores the same value separately for display.
                combo.AddComponentParameter(4, "SelectedItemChanged", EventCallback.Factory.Create<KeyValuePair<string, string>>(this, kvp => HandleSelectedCategoriaDecorator(kvp.Value)));
                combo.AddComponentParameter(5, "Value", SelectedCategoriaDecorator);
                combo.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedCategoriaDecorator = value));
                combo.AddComponentParameter(7, "ValueExpression", (Expression<Func<string>>)(() => SelectedCategoriaDecorator));
                combo.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(6);
            group.AddComponentParameter(7, "ColSpanMd", 6);
            group.AddComponentParameter(8, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(9, "BeginRow", true);
            group.AddComponentParameter(10, "Caption", "Funzioni");
            group.AddComponentParameter(11, "ChildContent", (RenderFragment<object>)(info => list =>
            {
                // Items are MethodInfo objects shown by Name, so overloads of the same method
                // appear as separate entries with identical text.
                list.OpenComponent<DxListBox<MethodInfo, MethodInfo>>(0);
                list.AddComponentParameter(1, "Data", FormulePropertyList);
                list.AddComponentParameter(2, "TextFieldName", "Name");
                list.AddComponentParameter(3, "Value", SelectedMethod);
                list.AddComponentParameter(4, "ValueExpression", (Expression<Func<MethodInfo>>)(() => SelectedMethod));
                list.AddComponentParameter(5, "CssClass", "w-100");
                list.AddComponentParameter(6, "SelectionMode", ListBoxSelectionMode.Single);
                list.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<MethodInfo>(this, value => HandleSelectedMethodFunzione(value)));
                // Inserts "Funzione.Name()" with empty parentheses, leaving any arguments to be
                // typed by hand.
                list.AddAttribute(8, "ondblclick", (Func<MouseEventArgs, Task>)(args => HandleValue(args, 2)));
                list.AddAttribute(9, "style", "height: 145px");
                list.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(12);
            group.AddComponentParameter(13, "ColSpanMd", 6);
            group.AddComponentParameter(14, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(15, "Caption", "Proprietà");
            group.AddComponentParameter(16, "ChildContent", (RenderFragment<object>)(info => list =>
            {
                list.OpenComponent<DxListBox<string, string>>(0);
                list.AddComponentParameter(1, "Data", SelectedMethodReturnTypeProperties);
                list.AddComponentParameter(2, "Value", SelectedMethodReturnTypeProperty);
                list.AddComponentParameter(3, "ValueExpression", (Expression<Func<string>>)(() => SelectedMethodReturnTypeProperty));
                list.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedMethodReturnTypeProperty = value));
                list.AddComponentParameter(5, "CssClass", "w-100");
                list.AddAttribute(6, "style", "height: 145px");
                list.AddComponentParameter(7, "SelectionMode", ListBoxSelectionMode.Single);
                // Inserts ".Property" for the selected return-type property after a function call
                // token.
                list.AddAttribute(8, "ondblclick", (Func<MouseEventArgs, Task>)(args => HandleValue(args, 3)));
                list.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(17);
            group.AddComponentParameter(18, "ColSpanMd", 12);
            group.AddComponentParameter(19, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(20, "Caption", "Descrizione");
            group.AddComponentParameter(21, "ChildContent", (RenderFragment<object>)(info => memo =>
            {
                // Read-only display of the selected method's DescriptionAttribute text, set in
                // HandleSelectedMethodFunzione.
                memo.OpenComponent<DxMemo>(0);
                memo.AddComponentParameter(1, "ReadOnly", true);
                memo.AddComponentParameter(2, "Rows", 3);
                memo.AddComponentParameter(3, "ResizeMode", MemoResizeMode.Disabled);
                memo.AddComponentParameter(4, "Text", InformazioniFormula);
                memo.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => InformazioniFormula = value));
                memo.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => InformazioniFormula));
                memo.CloseComponent();
            }));
            group.CloseComponent();
        }

        /// <summary>
        /// Footer with Salva, which sends the formula and closes, and Annulla, which closes without
        /// sending it.
        /// </summary>
        private void BuildFooterContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddComponentParameter(1, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(2, "CssClass", "me-1");
            builder.AddComponentParameter(3, "Visible", true);
            builder.AddComponentParameter(4, "Text", "Salva");
            builder.AddComponentParameter(5, "IconCssClass", "galvitra-button save");
            // true makes HandleFormulaChanged raise FormulaChanged before closing.
            builder.AddComponentParameter(6, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleFormulaChanged(true)));
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(7);
            builder.AddComponentParameter(8, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(9, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            builder.AddComponentParameter(10, "Visible", true);
            builder.AddComponentParameter(11, "IconCssClass", "galvitra-button undo");
            // false skips FormulaChanged, so the parent keeps its previous formula.
            builder.AddComponentParameter(12, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleFormulaChanged(false)));
            builder.AddComponentParameter(13, "Text", "Annulla");
            builder.CloseComponent();
        }
    }
}
