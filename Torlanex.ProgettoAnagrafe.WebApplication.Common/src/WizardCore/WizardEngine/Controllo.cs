/*
 * Provides the abstract base of every wizard control: shared layout, label, enabled and visible
 * state, plus running named functions through the owning Wizard. Persistent state lives in private
 * fields marked JsonInclude, while the public wrappers are JsonIgnore, and the JsonDerivedType
 * list lets a serialized control be rebuilt as its concrete subclass. Setters such as Dimensione,
 * Posizione, Abilitato or Visibile raise MustRefreshParent, and some also queue a refresh by Nome
 * on the wizard's FunctionFactory. The Wizard back-reference is not serialized, so it must be set
 * again after deserialization before refreshes, function runs, container-aware enable checks or
 * GetPage can work.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text.Json.Serialization;
	using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
	using Microsoft.AspNetCore.Components;
	using Microsoft.VisualBasic;

	/// <summary>
	/// Each JsonDerivedType pairs a subclass with the discriminator string written into JSON, so a
	/// concrete control left out of this list cannot be serialized or read back polymorphically
	/// through a Controllo reference.
	/// </summary>
	[System.Serializable()]
	[JsonDerivedType(typeof(Gruppo), "Gruppo")]
	[JsonDerivedType(typeof(DataOra), "DataOra")]
	[JsonDerivedType(typeof(RichiestaDato), "RichiestaDato")]
	[JsonDerivedType(typeof(Cittadino), "Cittadino")]
	[JsonDerivedType(typeof(Combo), "Combo")]
	[JsonDerivedType(typeof(CasellaTesto), "CasellaTesto")]
	[JsonDerivedType(typeof(CheckBox), "CheckBox")]
	[JsonDerivedType(typeof(DateStyle), "DateStyle")]
	[JsonDerivedType(typeof(Etichetta), "Etichetta")]
	[JsonDerivedType(typeof(Opzione), "Opzione")]
	[JsonDerivedType(typeof(Data), "Data")] public abstract class Controllo : FunzioneSuEventi, IControllo
	{
		#region "Dichiarazioni"

		/// <summary>
		/// Not serialized: it is supplied by the constructor or the Wizard property, and it stays
		/// null after deserialization until it is reassigned.
		/// </summary>
		[JsonIgnore]
		private Wizard _Wizard = null;
		/// <summary>
		/// These fields, not the JsonIgnore properties, carry the persisted state, so reading a
		/// control from JSON stores values directly and triggers none of the setters' refresh side
		/// effects.
		/// </summary>
		[JsonInclude]
		private Size _Dimensione = new Size();
		[JsonInclude]
		private Point _Posizione = new Point();
		[JsonInclude]
		private TipoControllo _Tipo = TipoControllo.Gruppo;
		[JsonInclude]
		private string _Etichetta;
		[JsonInclude]
		private int _TabIndex = 0;
		[JsonInclude]
		private bool _DisponiSuNuovaLinea = false;
		/// <summary>
		/// Name of the enclosing page or group, which AbilitaAllParents and GetPage resolve through
		/// Wizard.GetOggettoInterno to walk up the containment chain.
		/// </summary>
		[JsonInclude]
		private string _Contenitore;
		[JsonInclude]
		private string _Nome;
		[JsonInclude]
		private bool _Abilitato = true;

		[JsonInclude]
		private bool _Visibile = true;

		/// <summary>
		/// Explicit numbers keep each kind's value independent of declaration order.
		/// </summary>
		public enum TipoControllo
		{
			Gruppo = 0,
			RadioButton = 1,
			CheckBox = 2,
			RichiestaDato = 3,
			Data = 4,
			DataOra = 5,
			Label = 6,
			TextBox = 7,
			Combo = 8,
			Cittadino = 9,
			TextBoxMultilinea = 10
		}
		#endregion


		/// <summary>
		/// questa routine definisce la validazione di ciascun oggetto istanziato 
		/// </summary>
		public abstract System.Threading.Tasks.Task<bool> Valida();


		/// <summary>
		/// Il componente che stiamo usando.
		/// </summary>
		/// <returns></returns>
		[JsonIgnore()]
		public ControlloComponent Component
		{
			get;set;
		}
		/// <summary>
		/// Riga in cui il controllo deve essere dis3gnato nel sistema Griglia HTML
		/// </summary>
		public int Row
		{
			// Unlike the wrapped properties, Row, Column, RowSpan, ColumnSpan and Tag carry no
			// JsonIgnore, so System.Text.Json writes them as ordinary public properties.
			get;
			set;
		}
		/// <summary>
		/// Colonna in cui il controllo deve essere disegnato nel sistema Griglia HTML
		/// </summary>
		public int Column
		{
			get;
			set;
		}
		/// <summary>
		/// TEMP: SpanLinee usato dagli oggetti che non hanno ancora una ventola
		/// </summary>
		public int RowSpan
		{
			get;
			set;
		}
		/// <summary>
		/// Numero di colonne che il cintrolo deve comprendere per la  "ventola" HTML
		/// </summary>
		public int ColumnSpan
		{
			get;
			set;
		}
		/// <summary>
		/// Oggetto di utilità generale associato al controllo. Può essere usato per migliorare le performance
		/// </summary>
		public object Tag
		{
			get;
			set;
		}


        [JsonIgnore()]
        [System.ComponentModel.CategoryAttribute("Comuni")]
		[Browsable(false)]
		[ReadOnly(false)]
		public Wizard Wizard
		{
			get
			{
				return this._Wizard;
			}
			set
			{
				this._Wizard = value;
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Dimensione dell'Oggetto")]
		public Size Dimensione
		{
			get
			{
				return this._Dimensione;
			}
			set
			{
				this._Dimensione = value;
				// Null-conditional invoke: with no subscriber the new size is simply stored.
				this.MustRefreshParent?.Invoke(this);
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Posizione dell'Oggetto rispetto al contenitore")]
		public Point Posizione
		{
			get
			{
				return this._Posizione;
			}
			set
			{
				this._Posizione = value;
				this.MustRefreshParent?.Invoke(this);
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(true)]
		[Description("Tipo Oggetto")]
		public TipoControllo Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				this._Tipo = value;
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Etichetta Utente identificata dell'Oggetto")]
		public string Etichetta
		{
			get
			{
				return this._Etichetta;
			}
			set
			{
				this._Etichetta = value;
				// Until a component is attached the label is only stored, with no queued refresh
				// and no MustRefreshParent notification.
				if (this.Component != null)
				{
					this.EnqueueRefresh(this.Nome);

					this.MustRefreshParent?.Invoke(this);
				}
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Ordine di Tabulazione")]
		public int TabIndex
		{
			get
			{
				return this._TabIndex;
			}
			set
			{
				this._TabIndex = value;
				this.MustRefreshParent?.Invoke(this);
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("WEB")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Disponi su nuova linea")]
		public bool DisponiSuNuovaLinea
		{
			get
			{
				return this._DisponiSuNuovaLinea;
			}
			set
			{
				this._DisponiSuNuovaLinea = value;
				this.MustRefreshParent?.Invoke(this);
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Definizione")]
		[Browsable(true)]
		[ReadOnly(true)]
		[Description("Nome del Contenitore dell'Oggetto")]
		public string Contenitore
		{
			get
			{
				return this._Contenitore;
			}
			set
			{
				this._Contenitore = value;
				this.MustRefreshParent?.Invoke(this);
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Definizione")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Nome identificativo dell'Oggetto")]
		public string Nome
		{
			get
			{
				return this._Nome;
			}
			set
			{
				this._Nome = value;
			}
		}

		[JsonIgnore()]
		[System.ComponentModel.Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Oggetto abilitato di default")]
		public bool Abilitato
		{
			get
			{
				// Effective state combines the control's own flag with every enclosing group up to
				// the page. For example, an enabled textbox inside a disabled group reads false
				// even though its _Abilitato is true.
				return this._Abilitato && this.AbilitaAllParents();
			}
			set
			{
				// Only the own flag is stored, so the getter may still report false because of a
				// disabled container.
				this._Abilitato = value;
				this.EnqueueRefresh(this.Nome);
				this.MustRefreshParent?.Invoke(this);
			}
		}

        [JsonIgnore()]
        [System.ComponentModel.Category("Comuni")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Description("Oggetto visibile di default")]
		public bool Visibile
		{
			get
			{
				return this._Visibile;
			}
			set
			{
				this._Visibile = value;
				// When a wizard is attached, GraphicRender.Render is called on it before the
				// refresh is queued.
				if (this._Wizard != null)
					GraphicRender.Render(this._Wizard);

				this.EnqueueRefresh(this.Nome);
				this.MustRefreshParent?.Invoke(this);
			}
		}

		#region "Eventi"
		public delegate void MustRefreshParentEventHandler(Controllo Sender);
		public delegate void MustRefreshNameEventHandler(Controllo sender, string VecchioNome, string NuovoNome);
		public event MustRefreshParentEventHandler MustRefreshParent;
		public event MustRefreshNameEventHandler MustRefreshName;
		public delegate void MustRefreshReportEventHandler();
		public event MustRefreshReportEventHandler MustRefreshReport;
		#endregion

		/// <summary>
		/// Chains to the parameterless constructor so the defaults are set before the wizard is
		/// attached.
		/// </summary>
		public Controllo(Wizard wizard) : this()
		{
			this._Wizard = wizard;
		}
		public Controllo()
		{
			this._TabIndex = 0;
			this._Abilitato = true;
			this._Visibile = true;
		}

		public void RefreshName(ComponentBase ParentForm, string VecchioNome, string NuovoNome)
		{
		}

		/// <summary>
		/// Impostazione dello default per le modifiche delle proprietà
		/// </summary>
		/// <param name="ctrl"></param>
		protected void ImpostaValoriRefreshComuni(ComponentBase ctrl)
		{
		}

		/// <summary>
		/// Queues the refresh under this control's Nome; without a wizard or a factory the call
		/// does nothing.
		/// </summary>
		public void EnqueueRefresh(string idControllo)
		{
			// se wizard è null causava eccezioni
			if (this.Wizard != null && this.Wizard.FunctionFactory != null)
            {
                this.Wizard.FunctionFactory.EnqueueRefresh(this.Nome);
            }
		}

        public void EseguiFunzione(string Funzione, Action action = null)
        {
            if (this.Wizard != null && this.Wizard.FunctionFactory != null)
            {
                // The work is only enqueued under this control's Nome and runs when the factory
                // processes it. The action still runs after a failed evaluation, because
                // _EseguiFunzione catches the exception.
                this.Wizard.FunctionFactory.Enqueue(async () => { await this._EseguiFunzione(Funzione); action?.Invoke(); }, this.Nome);
            }
        }

        public async System.Threading.Tasks.Task EseguiFunzioneAsync(string Funzione, Action action = null)
        {
			if (this.Wizard != null && this.Wizard.FunctionFactory != null)
			{
				await this.Wizard.FunctionFactory.EnqueueAsync(async () => { await this._EseguiFunzione(Funzione); action?.Invoke(); }, this.Nome);
			}
        }

		/// <summary>
		/// Resolves the text with FunctionManager.RisolviFunzione and evaluates it with this
		/// control as context and false as the Evaluate flag. Blank or whitespace text skips
		/// evaluation.
		/// </summary>
		private async System.Threading.Tasks.Task _EseguiFunzione(string Funzione)
        {
			if (this.Wizard == null)
				return;

            if (!string.IsNullOrWhiteSpace(Funzione))
            {
				// sospendo il sistema di aggiornamento dei report per tutto il tempo dell'esecuzione 
				// della funzione per ottimizzare le prestazioni 
				bool statoReport = _Wizard.RefreshReportGetStato();

				_Wizard.RefreshReportSospendi();

                try
                {
                    await FunctionManager.Evaluate(this._Wizard, this, FunctionManager.RisolviFunzione(this._Wizard, Funzione), false, this._Nome);
                }
                catch (Exception ex)
                {
                    if (this.Component != null)
                    {
                        await this.Component.MsgBox(ex.ToString(), MsgBoxStyle.Critical, this.Nome + " - Esegui Funzione");
                    }
                }

				// il sistema di aggiornamento viene riavviato solo in base allo stato letto prima dell'esecuzione
				if (statoReport)
					_Wizard.RefreshReportRiprendi();
			}

			if(this.Visibile)
				this._Wizard.RefreshReportGetStato();
		}


        public void RefreshParent()
        {
		}



		/// <summary>
		/// Verifica se l'oggetto è abilitato e se sono abilitati anche gli oggetti esterni
		/// </summary>
		protected bool AbilitaAllParents(string nomeContenitore = null)
		{
			// With no wizard no container can be looked up, so this returns true and only the own
			// flag counts in the Abilitato getter.
			if (this.Wizard == null)
				return true;

			Object wizardObj = null;

			// Recursive calls pass the group's container name, while the first call starts from
			// this control's own container.
			if (nomeContenitore != null)
				wizardObj = this.Wizard.GetOggettoInterno(nomeContenitore);
			else
				wizardObj = this.Wizard.GetOggettoInterno(this._Contenitore);

            // An unknown container name or reaching a page ends the walk with the control's own
            // flag.
            if (wizardObj == null)
                return this._Abilitato;

            if (wizardObj is WizardPage)
            {
                return this._Abilitato;
            }
            else if (wizardObj is Gruppo)
            {
                if (this._Abilitato && ((Gruppo)wizardObj)._Abilitato)
                    return this.AbilitaAllParents(((Gruppo)wizardObj)._Contenitore);
                else
                    return false;
            }

            // Any other kind of container does not restrict enabling.
            return true;
		}


		/// <summary>
		/// Restituisce la pagina che "contiene" l'oggetto.
		/// </summary>
		/// <returns></returns>
		public WizardPage GetPage()
		{
            Object wizardObj = null;

            // Requires a non-null Wizard. The walk delegates to each container's own GetPage, so
            // every non-page container must be a Controllo, and a container name that resolves to
            // nothing yields null.
            wizardObj = this._Wizard.GetOggettoInterno(this._Contenitore);
            
            if (wizardObj == null)
                return null;

            if (wizardObj is WizardPage)
            {
                return (WizardPage)wizardObj;
            }
            else
                return ((Controllo)wizardObj).GetPage();
        }
	}
}
