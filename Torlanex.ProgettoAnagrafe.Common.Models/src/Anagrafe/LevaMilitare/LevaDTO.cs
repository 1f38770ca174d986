/*
 * Holds a citizen's LevaMilitare record: the class, the order number, an outcome enum, an Aggiunta
 * flag, the call, enlistment and discharge dates, and service details. The dates are nullable, so
 * each can stay unset. The text details and IDComune carry a ParameterCrud attribute whose Value
 * is an empty string or 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare
{
    public class LevaDTO : BaseDTO
    {
        public Int32 Classe { get; set; }

        [Display(Name = "Nr. Ordine")]
        public Int32 NrOrdine { get; set; }
        public Int32 IDCittadino { get; set; }
        public TipoEsitoLevaMilitare Esito { get; set; }
        public Boolean Aggiunta { get; set; }

        [ParameterCrud(Value = "")]
        public String Matricola { get; set; }
        public DateTime? Chiamata { get; set; }
        public DateTime? Arruolamento { get; set; }
        public DateTime? Congedo { get; set; }

        [ParameterCrud(Value = "")]
        public String Forza { get; set; }

        [ParameterCrud(Value = "")]
        public String Arma { get; set; }

        [ParameterCrud(Value = "")]
        public String Corpo { get; set; }

        [ParameterCrud(Value = "")]
        public String Grado { get; set; }

        [ParameterCrud(Value = 0)]
        [Display(Name = "Comune di Formazione della Lista")]
        public Int32? IDComune { get; set; }
    }
}
