/*
 * Describes one page of a wizard: its name, visibility, title, description and the text of a
 * validation function. The Wizard link and the Razor component are kept out of JSON. Changing
 * visibility, title or description raises MustRefreshParent for listeners, and Refresh passes on
 * to the attached component. Convalida resolves SuConvalida through FunctionManager, evaluates it
 * for this page and reads the result as a boolean.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    [Serializable]
    public class WizardPage
    {
        /// <summary>
        /// Not serialized, so it is null after JSON deserialization until the Wizard property is
        /// set.
        /// </summary>
        [JsonIgnore]
        private Wizard _Wizard;

        [JsonInclude]
        private string _Nome;

        [JsonInclude]
        private bool _Visibile;

        [JsonInclude]
        private string _SuConvalida;

        [JsonInclude]
        private string _Titolo;

        [JsonInclude]
        private string _Descrizione;

        [JsonIgnore]
        [Category("Comuni")]
        [Browsable(false)]
        [ReadOnly(false)]
        public Wizard Wizard { get { return _Wizard; } set { _Wizard = value; } }

        [JsonIgnore]
        [Category("Definizione")]
        [Browsable(true)]
        [ReadOnly(true)]
        [Description("Nome identificato dell'Oggetto")]
        public string Nome {
            get
            {
                return _Nome;
            }
            set
            {
                _Nome = value;
            }
        }

        [JsonIgnore]
        [Category("Comuni")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Pagina Visibile")]
        public bool Visibile {
            get
            {
                return _Visibile;
            }
            set
            {
                _Visibile = value;
                // The event fires on every assignment, even when the value is unchanged.
                MustRefreshParent?.Invoke(this);
            }
        }

        [JsonIgnore]
        [Category("Espressioni")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Funzione da eseguire per convalidare la Pagina")]
        public string SuConvalida {
            get
            {
                return _SuConvalida;
            }
            set
            {
                _SuConvalida = value;
            }
        }

        [JsonIgnore]
        [Category("Comuni")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Titolo della Pagina")]
        public string Titolo
        {
            get
            {
                return _Titolo;
            }
            set
            {
                _Titolo = value;
                MustRefreshParent?.Invoke(this);
            }
        }

        [JsonIgnore]
        [Category("Comuni")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Descrizione della Pagina")]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                _Descrizione = value;
                MustRefreshParent?.Invoke(this);
            }
        }

        /// <summary>
        /// Delegato di Aggiornamento del Parent
        /// </summary>
        /// <param name="Sender"></param>
        public delegate void MustRefreshParentEventHandler(WizardPage Sender);
        
        /// <summary>
        /// Evento di Aggiornamento del Parent
        /// </summary>
        public event MustRefreshParentEventHandler MustRefreshParent;

        /// <summary>
        /// Null until a component is attached, and Refresh does nothing while it is null.
        /// </summary>
        [JsonIgnore]
        [field: NonSerialized]
        public RazorControls.WizardPageComponent? Component { get; set; }
        
        /// <summary>
        /// Convalida la pagina
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public async Task<bool> Convalida()
        {
            // A page without a wizard throws ArgumentException before any evaluation.
            if (_Wizard == null) { throw new ArgumentException("Il wizard era Nothing"); }
            if (_SuConvalida != "")
            {
                // The page counts as valid only when the result's text parses as true ("True" in
                // any case). A null result or any other text gives false.
                object? RetVal = await FunctionManager.Evaluate(_Wizard, this, FunctionManager.RisolviFunzione(_Wizard, _SuConvalida), true, "Convalida Pagina");
                bool Convalidabile = false;
                bool.TryParse(RetVal?.ToString() ?? "", out Convalidabile);
                return Convalidabile;
            }
            else
            {
                // An empty SuConvalida means the page is always valid.
                return await Task.FromResult(true);
            }
        }
        /// <summary>
        /// A call with no argument binds to the overload above, because C# prefers a candidate that
        /// needs no default values; pass a value to reach this one. It can first check child
        /// controls through ValidateChildControls, returning false when they fail. Unlike the other
        /// overload it does not check _Wizard for null.
        /// </summary>
        public async Task<bool> Convalida(bool CheckPagina=true)
        {
            //Esegue anche un controllo sulla pagina
            if (CheckPagina)
            {
                if (!(await this.ValidateChildControls()))
                {
                    return false;
                }
            }
            if (_SuConvalida != "")
            {
                object? RetVal = await FunctionManager.Evaluate(_Wizard, this, (FunctionManager.RisolviFunzione(_Wizard, _SuConvalida)), true, "Convalida Pagina");
                bool Convalidabile = false;
                bool.TryParse(RetVal?.ToString() ?? "", out Convalidabile);
                return Convalidabile;
            }
            else
            {
                return await Task.FromResult(true);
            }
        }
        public WizardPage() 
        {
            // Defaults: visible, no validation function, placeholder title and description.
            _Nome = "WizardPage";
            _Visibile = true;
            _SuConvalida = "";
            _Titolo = "Indicare un Titolo";
            _Descrizione = "Indicare una Descrizione";
        }
        public WizardPage(Wizard Wizard) : this()
        {
            _Wizard = Wizard;
        }

        public void Refresh()
        {
            if (Component != null)
            {
                Component.Refresh();
            }
        }
    }
}
