/*
 * Shows a popup that gathers progress messages from a long-running operation and lets the caller
 * await the user's final choice through OkButtonClickedTask. Callers add lines with
 * InserisciDettaglio or AggiornaDettaglio. A message that arrives while the popup is hidden, or
 * after a run has finished, reopens it through Avvia, which also disables OK again. Completa sets
 * the header text and OK button style according to the StatoElaborazione value, then enables OK.
 * OnOk resolves the task with true and OnCancel with false. Exceptions inside these methods are
 * written to the console instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using BlazorBootstrap;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class ElaborazioneComponent : ComponentBase
    {
        /// <summary>
        /// This is created once per component instance, and TrySetResult sets a result only the
        /// first time. After one OK or cancel, later clicks leave OkButtonClickedTask as it was.
        /// </summary>
        private TaskCompletionSource<bool> _okButtonClickedTaskCompletionSource = new TaskCompletionSource<bool>();
        private bool _OkEnabled = false;
        private bool _Completo = false;

        [Parameter]
        public EventCallback? RichiestaAnnullamento { get; set; }

        public bool PuoAnnullare { get; set; } = true;
        /// <summary>
        /// This grows with every message and is not cleared by Avvia, so a reopened popup keeps
        /// adding to the earlier log.
        /// </summary>
        public string _LogMessage = string.Empty;

        public DxPopup PopupElaborazione;
        [Parameter]
        public bool Visible { get; set; } = false;
        public string OkIconClass = "";
        public string CancelIconClass = "";
        public string HeaderText = "Elaborazione in corso";
		private ProgressBar progressBar;

        public bool Completo
        {
            get { return _Completo; }
            private set { _Completo = value; }
        }

		public Task<bool> OkButtonClickedTask { get { return _okButtonClickedTaskCompletionSource.Task; } }

		/// <summary>
		/// On the first render, and only if the progress bar reference exists, the bar's label and
		/// width are set to 0%.
		/// </summary>
		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			if (firstRender)
			{
				if (progressBar != null)
				{
					var value = 0;
					progressBar.SetLabel($"{value}%");
					progressBar.SetWidth(value);
					StateHasChanged();

					await base.OnAfterRenderAsync(firstRender);
				}
			}
		}
		protected void PopupClosed()
        {
            this.Visible = false;
        }

        public bool Avvia()
        {
            try
            {
                this.Visible = true;
                _OkEnabled = false;
                _Completo = false;
                StateHasChanged();
                return true;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }

        
        protected void OnOk()
        {
            this.Visible = false;
            _okButtonClickedTaskCompletionSource.TrySetResult(true);
        }

        protected async Task OnCancel()
        {
            this.Visible = false;
			_okButtonClickedTaskCompletionSource.TrySetResult(false);
        }
        public void InserisciDettaglio(StatoElaborazione Tipo, string Messaggio)
        {
            try
            {
                // Reopens the popup when it is hidden or already complete. If Avvia returns false,
                // the message is dropped. For example, a message sent after Completa calls Avvia,
                // which clears _Completo and disables OK.
                if ((!Visible || _Completo) && !this.Avvia()) return;
                // The style is reset on every message, and only Attenzione and Errore set a class.
                // An OK message therefore removes an earlier warning or danger style.
                OkIconClass = "";
                if (Tipo == StatoElaborazione.Attenzione)
                {
                    OkIconClass = "galvitra-button warning";
                }
                else if (Tipo == StatoElaborazione.Errore)
                {
                    OkIconClass = "galvitra-button danger";
                }
                Messaggio = Messaggio.Replace("\n", System.Environment.NewLine);
                // Each message is stored with a trailing newline, so successive calls build one
                // line per message.
                _LogMessage += Messaggio + System.Environment.NewLine;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        public void Completa(StatoElaborazione Tipo, string Messaggio, bool Espandi)
        {
            Completa(Tipo, Messaggio);
        }
        public void Completa(StatoElaborazione Tipo, string Messaggio)
        {
            InserisciDettaglio(Tipo, Messaggio);
            Completa(Tipo);
        }
        public void Completa(StatoElaborazione Tipo)
        {
            try
            {
                _Completo = true;
                if (!Visible && !this.Avvia())
                    return;
                // Any other Tipo value leaves the header and OK style as they were.
                if (Tipo == StatoElaborazione.Attenzione)
                {
                    OkIconClass = "galvitra-button warning";
                    HeaderText = "Elaborazione PARZIALE";
                }
                else if (Tipo == StatoElaborazione.Errore)
                {
                    OkIconClass = "galvitra-button danger";
                    HeaderText = "Elaborazione INTERROTTA";
                }
                else if (Tipo == StatoElaborazione.OK)
                {
                    OkIconClass = "galvitra-button success";
                    HeaderText = "Elaborazione COMPLETATA con SUCCESSO";
                }
                _OkEnabled = true;
                StateHasChanged();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The signature fits an AsyncCompletedEventHandler. Each time the event is raised, a fixed
        /// placeholder line is appended as OK and the view is re-rendered.
        /// </summary>
        public void AggiornaStato(object sender, AsyncCompletedEventArgs e)
        {
            InserisciDettaglio(StatoElaborazione.OK, "....");
            StateHasChanged();
        }
        public void AggiornaDettaglio(StatoElaborazione Tipo, string Messaggio)
        {
            InserisciDettaglio(Tipo, Messaggio);
            // Unlike InserisciDettaglio alone, this re-renders right away so the new line shows.
            StateHasChanged();
        }
    }
}
