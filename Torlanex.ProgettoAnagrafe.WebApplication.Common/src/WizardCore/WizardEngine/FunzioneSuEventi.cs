/*
 * Holds two expression strings, one run when the value changes and one when the field is
 * initialized, and exposes both as editable properties in the "Espressioni" category. JSON reads
 * and writes the private fields, and the public properties are excluded. The constructor starts
 * both strings as empty.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using BlazorBootstrap;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// The "Controllo" discriminator lets a Controllo serialized through this base type keep its
    /// subtype when deserialized.
    /// </summary>
    [Serializable]
    [JsonDerivedType(typeof(Controllo), typeDiscriminator: "Controllo")]
    public class FunzioneSuEventi
    {
        /// <summary>
        /// The fields carry the serialized state, so renaming a field changes the JSON shape even
        /// if the property names stay the same.
        /// </summary>
        [JsonInclude]
        private string _SuCambioValore;
        [JsonInclude]
        private string _SuInizializzazione;

        [JsonIgnore]
        [Category("Espressioni")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Funzione da eseguire quando cambia il Valore")]
        public string SuCambioValore { get => _SuCambioValore; set { _SuCambioValore = value; } }
        [JsonIgnore]
        [Category("Espressioni")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Description("Funzione da eseguire quando viene inizializzato il campo")]
        public string SuInizializzazione { get => _SuInizializzazione; set { _SuInizializzazione = value; } }

        public FunzioneSuEventi()
        {
            _SuCambioValore = "";
            _SuInizializzazione = "";
        }
    }
}
