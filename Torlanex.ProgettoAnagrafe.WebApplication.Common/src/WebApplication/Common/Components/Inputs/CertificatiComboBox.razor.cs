/*
 * Blazor code-behind for a certificate picker. On initialization it fetches the certificates for
 * the given Modulo through RestAPI, then fills in the description of the preselected certificate
 * by matching its Codice. Choices from the combo box and from the table modal both go through
 * OnSelect, which stores non-null choices and notifies the parent.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class CertificatiComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }

        [Parameter] public bool IsEnabled { get; set; } = false;

        [Parameter] public EventCallback<CertificatiRowDTO> HandleSelect { get; set; }

        [Parameter] public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo { get; set; }

        [Parameter] public string InputId { get; set; } = "certificatiMorteCombobox";

        protected bool IsTableModalOpen { get; set; } = false;

        /// <summary>
        /// A Codice of 0 means no selection, so the parent may pass only a Codice and leave this
        /// component to look up Descrizione.
        /// </summary>
        [Parameter] public CertificatiRowDTO SelectedCertificato { get; set; } = new();

        public List<CertificatiRowDTO> CertificatiList { get; set; } = new();

        protected override async Task OnParametersSetAsync()
        {
            // Fills a missing description only once the list has rows; if no row matches the
            // Codice, Descrizione becomes null.
            if (SelectedCertificato.Codice != 0 && String.IsNullOrEmpty(SelectedCertificato.Descrizione) && CertificatiList.Count > 0)
            {
                SelectedCertificato.Descrizione = CertificatiList.FirstOrDefault(x => x.Codice == SelectedCertificato.Codice)?.Descrizione;
            }
        }

        protected override async Task OnInitializedAsync()
        {
            await GetCertificati();
            // The fetch must finish before this lookup; for example, Codice 5 takes the
            // Descrizione of the list row whose Codice is 5.
            if (SelectedCertificato is not null && (SelectedCertificato.Codice != 0))
            {
                SelectedCertificato.Descrizione = CertificatiList.FirstOrDefault(x => x.Codice == SelectedCertificato.Codice)?.Descrizione;
            }
        }

        private async Task GetCertificati()
        {
            var list = await Apis.Get<List<CertificatiRowDTO>>(ApiRoutes.Certificati.GetAll + $"?Modulo={Modulo}");



            // A null response becomes an empty list, so Count and the lookups keep working.
            CertificatiList = list ?? new List<CertificatiRowDTO>();
        }


        public async Task OnSelect(CertificatiRowDTO selectedCert)
        {
            // A null choice keeps the previous selection but is still passed on to HandleSelect.
            if (selectedCert is not null)
            {
                SelectedCertificato = selectedCert;
            }
            await HandleSelect.InvokeAsync(selectedCert);
        }


        protected async Task OnTableSelect(CertificatiRowDTO element)
        {
            await OnSelect(element);
        }

    }
}
