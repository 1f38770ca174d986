/*
 * Shows a DevExpress combo box for a wizard Combo control, with an optional label. After the first
 * render, LoadData registers the component on the control, copies its required, enabled and label
 * settings, and builds the item list from the control's DataSource or else from the
 * newline-separated ValoriDefault text. Picking an item writes its code to Control.Valore. In the
 * free style, typed text becomes the value instead. Valida checks a required field against the
 * shown text, and label clicks and opening the drop-down both report to the wizard through
 * ControlClick.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
	public class ComboComponent : ControlloComponent
    {
        private string LabelText = "";
        private string LabelStyle = "";
        public int _maxLength = 20;

        private bool _comboEnabled = true;        
        string _Label = "";
        /// <summary>
        /// Starts empty, so ContieneDati is false and the combo has no items until LoadData
        /// replaces the list.
        /// </summary>
        private List<ComboItem> dtDati = new List<ComboItem>();

        [Parameter]
        public Combo? Control { get; set; }

        private bool _Obbligatorio = false;

        void Click()
        {
            Control?.Wizard.ControlClick(Control, new EventArgs());
            Console.WriteLine(Control?.Nome + ": Click");
        }

        void GotFocus()
        {
            Control?.Wizard.ControlClick(Control, new EventArgs());
        }

        /// <summary>
        /// LabelText goes in as markup, so it is rendered as HTML rather than escaped text. The
        /// "for" attribute matches the combo's Id, which is also Control.Nome.
        /// </summary>
        private RenderFragment ViewLabel
        {
            get
            {
                return (RenderTreeBuilder builder) =>
                {
                    builder.OpenElement(0, "label");
                    builder.AddAttribute(1, "style", LabelStyle);
                    builder.AddAttribute(2, "for", Control?.Nome);
                    builder.AddAttribute(3, "class", "form-label");
					builder.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, Click));
                    builder.AddMarkupContent(5, LabelText);
                    builder.CloseElement();
                };
            }
        }

        /// <summary>
        /// The setter rebuilds the label text and style from _Label each time. For example, _Label
        /// "Comune" with true gives "Comune *" in bold, and false gives plain "Comune".
        /// </summary>
        public bool Obbligatorio
        {
            get
            {
                return _Obbligatorio;
            }
            set
            {
                _Obbligatorio = value;
                if (value)
                {
                    LabelText = _Label + " *";
                    LabelStyle = "font-weight: bold;";
                }
                else
                {
                    LabelText = _Label;
                    LabelStyle = "";
                }
            }
        }

        /// <summary>
        /// Reassigns Obbligatorio to itself so the derived LabelText picks up the new label.
        /// Because of this, it does not matter whether Label or Obbligatorio is set first.
        /// </summary>
        public string Label
        {
            get { return _Label; }
            set
            {
                _Label = value;
                Obbligatorio = _Obbligatorio;
            }
        }

        public bool Enabled
        {
            get { return _comboEnabled; }
            set
            {
                _comboEnabled = value;
            }
        }

        public string? Text
        {
            get { return _SelectedText; }
            set
            {
                _SelectedText = value;
            }
        }

        public bool ContieneDati
        {
            get
            {
                return dtDati != null && dtDati.Count > 0;
            }
        }

       
        public object? OggettoRichiesta { get; set; }

        /// <summary>
        /// Holds the description shown in the box, not the code. Text, SelectedText and Valida all
        /// read this same field.
        /// </summary>
        private string? _SelectedText = "";
        protected string? SelectedText
        {
            get { return _SelectedText; }
            set { _SelectedText = value; }
        }

        private string? _SelectedValue = "";
        public string? SelectedValue
        {
            get { return _SelectedValue; }
            set { _SelectedValue = value; }
        }

        /// <summary>
        /// The data is loaded after the first render rather than at initialization, and
        /// StateHasChanged forces a second render that shows the loaded list. Later renders do not
        /// reload it.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadData();
                StateHasChanged();
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        protected async Task LoadData()
        {
            if (Control == null)
            {
                return;
            }

            // Lets the wizard control reach this component instance.
            Control.Component = this;
            this.Obbligatorio = Control.Obbligatorio;
            this.Enabled = Control.Abilitato;
            this.Label = Control.Etichetta;


            // A non-empty DataSource takes priority, and ValoriDefault is only used when it is
            // null or empty.
            if (Control.DataSource != null && Control.DataSource.Count > 0)
            {
                dtDati = Control.DataSource;
                // The item is matched by code. When nothing matches, SelectedText keeps its
                // previous value.
                ComboItem? current = dtDati.FirstOrDefault(x => x.Codice == Control.Valore);
                if (current != null)
                {
                    SelectedText = current.Descrizione;
                }
            }
            else if (!string.IsNullOrWhiteSpace(Control.ValoriDefault))
            {
                // Each line becomes an item whose code and description are the same trimmed text.
                // For example, "Roma", a newline, then " Milano " gives the items Roma and Milano.
                // Blank lines are kept as items with an empty code.
                dtDati = Control.ValoriDefault.Split(Environment.NewLine, StringSplitOptions.None).Select(x => new ComboItem() { Codice = x.Trim(), Descrizione = x.Trim() }).ToList();
                // Here the code equals the description, so the value can be shown directly as the
                // text.
                SelectedText = Control.Valore;
            }
            // Set in every branch, even when no item matched the value.
            SelectedValue = Control.Valore;
            Console.WriteLine(Control.Etichetta + ": " + Control.Valore);
        }

        async Task OnAutoCompleteChanged(ComboItem item)
        {
            // A null item, as when the box is cleared, leaves both the value and the text
            // unchanged.
            if (item != null)
            {
                // The code is written back as the control value, as LoadData looks the item up by
                // code on reload; the description is only the shown text.
                Control.Valore = item.Codice;
                SelectedText = item.Descrizione;
            }
            Console.WriteLine("'" + item?.Descrizione + "' selected.");
        }       

        /// <summary>
        /// Runs on every search-text change and always updates the shown text. The typed text only
        /// becomes Control.Valore in the Libero style; other styles take the value from a selected
        /// item's code.
        /// </summary>
        void OnChangeTextStileComboLibero(string? testo)
        {
            SelectedText = testo ?? string.Empty;
            if (Control.Stile == Combo.TipoStile.Libero)
            {
                Control.Valore = testo ?? string.Empty;
                Console.WriteLine($"Stile combo libero: {testo} settato come valore. Valore corrente classe: {Control.Valore}. Valore corrente componente: {SelectedText}");
            }
        }

        public bool Valida()
        {
            // Checks the shown text, not the value, and removes "&" from the label. For example,
            // "&Comune" gives "Il campo Comune è obbligatorio".
            if (_Obbligatorio && (string.IsNullOrWhiteSpace(_SelectedText)))
            {
                _ErrorMessage = string.Format("Il campo {0} è obbligatorio", _Label.Replace("&", ""));
                return (false);
            }
            return (true);
        }

		/// <summary>
		/// Costruisce l'albero di render per il componente.
		/// </summary>
		/// <param name="__builder">L'istanza di <see cref="RenderTreeBuilder"/> usata per costruire l'albero di render.</param>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
			__builder.OpenElement(0, "div");

            if (Control is { })
            {
                if (!string.IsNullOrEmpty(Control.Etichetta))
                {
                    __builder.AddContent(1, this.ViewLabel);
                };
                // When the control is required but has no label, a bold star is shown on its own.
                if (string.IsNullOrEmpty(Control.Etichetta) && Control.Obbligatorio)
                {
                    __builder.AddMarkupContent(2, "<b>*</b>");
                }
                // A hidden control still shows its label.
                if (Control.Visibile)
                {
                    __builder.OpenComponent<DxComboBox<ComboItem, string>>(3);
                    // Typed text not in the list is accepted only in the Libero style.
                    __builder.AddComponentParameter(4, "AllowCustomText", Control.Stile == Combo.TipoStile.Libero);
                    __builder.AddComponentParameter(5, "AllowFilteringHint", true);
                    __builder.AddComponentParameter(6, "FilteringMode", DataGridFilteringMode.Contains);
                    __builder.AddComponentParameter(7, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
                    __builder.AddComponentParameter(8, "Data", dtDati);
                    __builder.AddComponentParameter(9, "TextFieldName", "Descrizione");
                    __builder.AddComponentParameter(10, "ValueFieldName", "Codice");
                    __builder.AddComponentParameter(11, "Text", SelectedText);
                    __builder.AddComponentParameter(12, "TextExpression", (Expression<Func<string?>>)(() => SelectedText));
                    __builder.AddComponentParameter(13, "OnOpen", (Action)GotFocus);
                    __builder.AddComponentParameter(14, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    __builder.AddComponentParameter(15, "CssClass", "cw-480");
                    __builder.AddComponentParameter(16, "Enabled", _comboEnabled);
                    __builder.AddComponentParameter(17, "SelectedItemChanged", EventCallback.Factory.Create<ComboItem>(this, (ComboItem item) => OnAutoCompleteChanged(item)));
                    __builder.AddComponentParameter(18, "SearchTextChanged", EventCallback.Factory.Create<string>(this, delegate (string testo)
                    {
                        this.OnChangeTextStileComboLibero(testo);
                    }));
                    __builder.AddComponentParameter(19, "Id", Control.Nome);
                    __builder.AddComponentParameter(20, "NullText", "none");
                    // ValueChanged only updates SelectedValue. Writing back to Control.Valore is
                    // left to OnAutoCompleteChanged and OnChangeTextStileComboLibero.
                    __builder.AddComponentParameter(21, "Value", SelectedValue);
                    __builder.AddComponentParameter(22, "ValueChanged", EventCallback.Factory.CreateInferred(this, delegate (string? value)
                    {
                        this.SelectedValue = value;
                    }, SelectedValue));
                    __builder.AddComponentParameter(23, "ValueExpression", (Expression<Func<string?>>)(() => SelectedValue));
                    __builder.AddComponentParameter(24, "ChildContent", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<DxListEditorColumn>(25);
                        builder2.AddComponentParameter(26, "FieldName", "Descrizione");
                        builder2.AddComponentParameter(27, "Caption", "Descrizione");
                        builder2.AddComponentParameter(28, "Width", "50px");
                        builder2.CloseComponent();
                    }));
                    __builder.CloseComponent();
                }
            }

			__builder.CloseElement();
        }
    }
}
#pragma warning restore 1591
