/*
 * Holds the state of a Blazor form for a civil-status procedure: parent-supplied ordered rows, the
 * procedure DTO, the current register, constraint and certification-practice selections, and
 * linked-procedure rows, each starting as an empty instance or list rather than null.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti
{
    public partial class ProcedimentoStatoCivileForm : ComponentBase
    {
        /// <summary>
        /// Set by the parent as a component parameter; the empty-list default holds only when no
        /// value is passed.
        /// </summary>
        [Parameter]
        public List<ProcedimentiRowDTO> OrderedData { get; set; } = new List<ProcedimentiRowDTO>();
        /// <summary>
        /// Element and Model are separate instances of the same DTO type, so changes to one don't
        /// show through the other.
        /// </summary>
        private StatoCivileProcedimentoDTO Element { get; set; } = new StatoCivileProcedimentoDTO();       

        protected StatoCivileProcedimentoDTO Model = new StatoCivileProcedimentoDTO();
        /// <summary>
        /// Selections start as empty DTOs, so their properties can be read before any choice is
        /// made.
        /// </summary>
        public StatoCivileRegistroRowDTO SelectedRegistro { get; set; } = new StatoCivileRegistroRowDTO();
        public VincoloSimpleRowDTO SelectedVincolo { get; set; } = new VincoloSimpleRowDTO();
        public PraticheCertificazioniSimpleRowDTO SelectedPratica { get; set; } = new PraticheCertificazioniSimpleRowDTO();
        /// <summary>
        /// Kept apart from OrderedData and starts empty.
        /// </summary>
        public List<ProcedimentiCollegatiDTO> GridModel { get; set; } = new List<ProcedimentiCollegatiDTO>();
        
        protected string Title = "Procedimento";
    }
}
