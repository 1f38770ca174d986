/*
 * A wizard check-box control whose boolean value and required flag are serialized through their
 * private JsonInclude fields. Each setter queues a refresh keyed by Nome. Changing Valore also
 * passes SuCambioValore to the base EseguiFunzione, following the same pattern as the text-box
 * control. Valida returns true in every case.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    [Serializable]
    public class CheckBox : Controllo
    {

        [JsonInclude]
        private Boolean _Valore;

        [JsonInclude]
        private Boolean _Obbligatorio;

        #region "Proprietà"

        #region "Campo Valore"
        /// <summary>
        /// Valore del Controllo
        /// </summary>

        [JsonIgnore]
        [Category("Opzione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Valore di default")]
        public Boolean Valore
        {
            get { return _Valore; }
            set
            {
                Boolean MustRefresh = false;
                // SuCambioValore runs only on a real change from false to true or from true to
                // false. The refresh is queued even when the value stays the same.
                if (_Valore != value)
                {
                    MustRefresh = true;

                }
                _Valore = value;

                if (MustRefresh)
                {
                    base.EseguiFunzione(SuCambioValore, null);
                }
                EnqueueRefresh(Nome);
            }
        }

        // This setter has been created to be used exclusively by derived classes during initialization.
        [JsonIgnore]
        public Boolean ValoreDiretto
        {
            set
            {
                // This path skips SuCambioValore and only stores the value and queues a refresh.
                _Valore = value;
                EnqueueRefresh(Nome);
            }
        }

        #endregion

        #region "Obbligatorio"

        [JsonIgnore]
        [Category("Opzione")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Indica se il Campo è deve essere Obbligatorio a TRUE")]
        public Boolean Obbligatorio
        {
            get { return _Obbligatorio; }
            set
            {
                _Obbligatorio = value;
                EnqueueRefresh(Nome);
            }
        }
        #endregion



        #endregion

        #region "Costruttori"

        public CheckBox()
        {
            Tipo = TipoControllo.CheckBox;
        }
        /// Costruttore con il Wizard
        /// da utilizzare normalmente
        public CheckBox(Wizard Wizard) : base(Wizard)
        {
            Tipo = TipoControllo.CheckBox;
        }
        #endregion

        #region "Metodi"

        public void RefreshParent()
        {

        }
         
        public override async Task<bool> Valida()
        {
            // Neither Valore nor Obbligatorio is read here, so the result is true whatever their
            // state.
            return await Task.FromResult(true);
        }

        #endregion
    }
}
