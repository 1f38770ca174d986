/*
 * Holds a named expression and evaluates it against its Wizard through FunctionManager. Nome and
 * Espressione persist through JsonInclude fields, while the Wizard and the editor component do
 * not, so Wizard must be assigned after deserialization before evaluating. GetValore and Esegui
 * differ only in the flag they pass to Evaluate (true versus false); both first adopt an
 * EditorFormule sender as Component and return null for an empty expression.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
	using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
	using System;
	using System.ComponentModel;
	using System.Text.Json.Serialization;
	using System.Threading.Tasks;

	[System.Serializable()]
	public class Formula
    {
		#region "Dichiarazioni" 

		[JsonInclude]
		private string _Nome = "";
		[JsonIgnore]
		private Wizard _Wizard;
		[JsonInclude]
		private string _Espressione = "";
		#endregion

		/// <summary>
		/// Excluded from both serializers. Only an EditorFormule sender replaces it, so any other
		/// sender leaves the previous value in place.
		/// </summary>
		[JsonIgnore]
		[field: NonSerialized]
		public EditorFormule Component { get; set; }

		[JsonIgnore()]
		[Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(true)]
		public string Nome
		{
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
		[Browsable(false)]
		[ReadOnly(false)]
		public Wizard Wizard
		{
			get
			{
				return _Wizard;
			}
			set
			{
				_Wizard = value;
			}
		}

		[JsonIgnore()]
		[Category("Formula")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Espressione che produrrà il valore")]
		public string Espressione
		{
			get
			{
				return _Espressione;
			}
			set
			{
				_Espressione = value;
			}
		}

		public async System.Threading.Tasks.Task<Object> GetValore(Object sender = null)
		{
            EditorFormule? editorFormule = sender as EditorFormule;

            if (editorFormule != null)
            {
                this.Component = editorFormule;
            }
            
            // Only the exact empty string skips evaluation; a whitespace-only expression is still
            // resolved and evaluated.
            if(_Espressione != "")
                return await FunctionManager.Evaluate(this._Wizard, this, FunctionManager.RisolviFunzione(this._Wizard, this._Espressione), true, this._Nome);

			return null;
		}

        public async System.Threading.Tasks.Task<Object> Esegui(object sender = null)
        {
            EditorFormule? editorFormule = sender as EditorFormule;

            if (editorFormule != null)
            {
                this.Component = editorFormule;
            }

            if (_Espressione != "")
				return await FunctionManager.Evaluate(this._Wizard, this, FunctionManager.RisolviFunzione(this._Wizard, this._Espressione), false, this._Nome);

            return null;
        }

        /// <summary>
        /// Both constructors start with an empty name and expression, so GetValore and Esegui
        /// return null until an expression is set.
        /// </summary>
        public Formula()
        {
            _Nome = "";
            _Espressione = "";
        }
        public Formula(Wizard Wizard)
        {
            _Nome = "";
            _Espressione = "";
            _Wizard = Wizard;
        }
    }
}
