/*
 * Shows the vehicles held in the ten numbered plate and type slots of the citizen insert model as
 * rows of an editable grid, and copies them back into the model. On initialisation, the licence
 * issuing body and category are parsed into enums, and each slot with a non-empty plate becomes a
 * row of DataSource. The grid's save, delete and new-row handlers change only that list. The
 * model's vehicle slots are written only by SaveVeicoli, which runs when a parameter update
 * arrives with IsSaving set and again on Dispose.
 */
#pragma warning disable 1591

#nullable disable
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Web;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using DevExpress.Blazor;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
    public partial class MCTC : ComponentBase, IDisposable
    {
        /// <summary>
        /// Model is a class instance held by reference, so SaveVeicoli's writes land on the object
        /// the parent bound here. The default instance is used only when nothing is bound.
        /// </summary>
        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();

        private DxGrid Grid;

        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// When this is true on a parameter update, OnParametersSetAsync copies the grid rows into
        /// Model.
        /// </summary>
        [Parameter]
        public bool IsSaving { get; set; } = false;

        /// <summary>
        /// Ente and CategoriaPatente are set only in OnInitializedAsync, so later changes to Model
        /// do not refresh them.
        /// </summary>
        private TipoEnte Ente { get; set; }
        private CategoriaPatente CategoriaPatente { get; set; }


        /// <summary>
        /// Blazor awaits OnInitializedAsync before the first call here and calls this again on
        /// every later parameter update. SetVeicoli has therefore filled DataSource before any save
        /// from this method.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            if (IsSaving)
            {
                SaveVeicoli();
            }
        }
        protected override async Task OnInitializedAsync()
        {

            // Enum.TryParse accepts a numeric string and yields that value even when the enum has
            // no member for it, so 2 becomes "2" and then (TipoEnte)2. The result is discarded,
            // and a failed parse leaves res at the enum's zero value.
            _ = Enum.TryParse<TipoEnte>(Model.MCTCPatenteRilascioEnte.ToString(), out TipoEnte res);
            Ente = res;


            // A null or empty category skips parsing and leaves CategoriaPatente at its zero
            // value.
            if (!string.IsNullOrEmpty(Model.MCTCPatenteCategoria))
            {
                _ = Enum.TryParse<CategoriaPatente>(Model.MCTCPatenteCategoria, out CategoriaPatente c);
                CategoriaPatente = c;
            }

            // SetVeicoli appends to DataSource without clearing it, so it depends on running once
            // per component instance, which initialisation guarantees.
            SetVeicoli();
            // Requests a re-render so the grid shows the rows just loaded.
            StateHasChanged();

        }

        /// <summary>
        /// Reads slots 1 to 10 in order and adds a row only for a non-empty plate, so empty slots
        /// leave no gap in the list. For example, slots 1 and 3 filled with slot 2 empty give two
        /// rows; on save, the slot 3 vehicle moves to slot 2 and slot 3 is cleared.
        /// </summary>
        private void SetVeicoli()
        {
            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga1))
            {
                // TryParse overwrites this 0 and writes 0 itself on failure, so an unparsable type
                // becomes the enum's zero value.
                TipoVeicolo t1 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo1.ToString(), out t1);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga1,
                    TipoVeicolo = t1
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga2))
            {
                TipoVeicolo t2 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo2.ToString(), out t2);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga2,
                    TipoVeicolo = t2
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga3))
            {
                TipoVeicolo t3 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo3.ToString(), out t3);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga3,
                    TipoVeicolo = t3
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga4))
            {
                TipoVeicolo t4 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo4.ToString(), out t4);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga4,
                    TipoVeicolo = t4
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga5))
            {
                TipoVeicolo t5 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo5.ToString(), out t5);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga5,
                    TipoVeicolo = t5
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga6))
            {
                TipoVeicolo t6 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo6.ToString(), out t6);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga6,
                    TipoVeicolo = t6
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga7))
            {
                TipoVeicolo t7 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo7.ToString(), out t7);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga7,
                    TipoVeicolo = t7
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga8))
            {
                TipoVeicolo t8 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo8.ToString(), out t8);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga8,
                    TipoVeicolo = t8
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga9))
            {
                TipoVeicolo t9 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo9.ToString(), out t9);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga9,
                    TipoVeicolo = t9
                });
            }

            if (!string.IsNullOrEmpty(Model.MCTCVeicoloTarga10))
            {
                TipoVeicolo t10 = 0;
                Enum.TryParse<TipoVeicolo>(Model.MCTCVeicoloTipo10.ToString(), out t10);

                DataSource.Add(new VeicoloCittadino()
                {
                    Targa = Model.MCTCVeicoloTarga10,
                    TipoVeicolo = t10
                });
            }

        }
        /// <summary>
        /// The position of a row in this list is its slot on save: row i goes to slot i+1.
        /// </summary>
        protected List<VeicoloCittadino> DataSource { get; set; } = new();
        private async Task HandleGridEdit(GridEditModelSavingEventArgs args)
        {

            // Ten rows fill every model slot, and at that count the handler returns without
            // touching the list, whether the row is new or edited.
            if (DataSource.Count == 10)
            {
                return;
            }

            // New rows come from the edit model and are appended, so on save they take the first
            // slot after the existing rows.
            if (args != null && args.IsNew && args.EditModel is VeicoloCittadino newData)
            {
                DataSource.Add(newData);
            }
            else if (args.DataItem is VeicoloCittadino data)
            {
                // The existing row is found by plate value, not by reference. The first row whose
                // Targa equals the original item's plate is replaced, so with duplicate plates
                // only the first match changes, and no match leaves the list unchanged.
                int index = DataSource.FindIndex(x => x.Targa == data.Targa);
                if (index != -1)
                {
                    if (args.EditModel is VeicoloCittadino updatedData)
                    {
                        // The edit model object replaces the row in place, so the vehicle keeps
                        // its position and therefore its slot.
                        DataSource[index] = updatedData;

                    }
                }
            }
            // Re-renders so the grid reflects the changed list.
            StateHasChanged();
        }

        /// <summary>
        /// Removing a row shifts every later row up one place. On save, each of those moves to the
        /// previous slot and the last slot that was filled is cleared.
        /// </summary>
        private void HandleGridDelete(GridDataItemDeletingEventArgs args)
        {
            if (args.DataItem is VeicoloCittadino data)
            {
                // Matches by plate like the edit handler, so with duplicate plates only the first
                // row with that plate is removed.
                int index = DataSource.FindIndex(x => x.Targa == data.Targa);
                if (index != -1)
                {
                    DataSource.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Runs before the grid opens its editor, and only alters new rows.
        /// </summary>
        void CustomizeGridEditModel(GridCustomizeEditModelEventArgs args)
        {
            if (args != null && args.IsNew)
            {
                if (args.EditModel is VeicoloCittadino newData)
                {
                    // A new row starts with the enum's zero value, the same value an unparsable
                    // type gets in SetVeicoli.
                    newData.TipoVeicolo = 0;
                }
            }
        }


        /// <summary>
        /// Writes row i into slot i+1, for example three rows fill slots 1 to 3. Slots past
        /// DataSource.Count are cleared, so a deleted row's plate leaves the model.
        /// SetVeicoli skips those empty slots on the next initialisation.
        /// </summary>
        void SaveVeicoli()
        {
            if (DataSource.Count > 0)
            {

                Model.MCTCVeicoloTarga1 = DataSource[0].Targa;
                Model.MCTCVeicoloTipo1 = (int)DataSource[0].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga1 = null;
                Model.MCTCVeicoloTipo1 = default;
            }
            if (DataSource.Count > 1)
            {
                Model.MCTCVeicoloTarga2 = DataSource[1].Targa;
                Model.MCTCVeicoloTipo2 = (int)DataSource[1].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga2 = null;
                Model.MCTCVeicoloTipo2 = default;
            }
            if (DataSource.Count > 2)
            {
                Model.MCTCVeicoloTarga3 = DataSource[2].Targa;
                Model.MCTCVeicoloTipo3 = (int)DataSource[2].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga3 = null;
                Model.MCTCVeicoloTipo3 = default;
            }
            if (DataSource.Count > 3)
            {
                Model.MCTCVeicoloTarga4 = DataSource[3].Targa;
                Model.MCTCVeicoloTipo4 = (int)DataSource[3].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga4 = null;
                Model.MCTCVeicoloTipo4 = default;
            }
            if (DataSource.Count > 4)
            {
                Model.MCTCVeicoloTarga5 = DataSource[4].Targa;
                Model.MCTCVeicoloTipo5 = (int)DataSource[4].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga5 = null;
                Model.MCTCVeicoloTipo5 = default;
            }
            if (DataSource.Count > 5)
            {
                Model.MCTCVeicoloTarga6 = DataSource[5].Targa;
                Model.MCTCVeicoloTipo6 = (int)DataSource[5].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga6 = null;
                Model.MCTCVeicoloTipo6 = default;
            }
            if (DataSource.Count > 6)
            {
                Model.MCTCVeicoloTarga7 = DataSource[6].Targa;
                Model.MCTCVeicoloTipo7 = (int)DataSource[6].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga7 = null;
                Model.MCTCVeicoloTipo7 = default;
            }
            if (DataSource.Count > 7)
            {
                Model.MCTCVeicoloTarga8 = DataSource[7].Targa;
                Model.MCTCVeicoloTipo8 = (int)DataSource[7].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga8 = null;
                Model.MCTCVeicoloTipo8 = default;
            }
            if (DataSource.Count > 8)
            {
                Model.MCTCVeicoloTarga9 = DataSource[8].Targa;
                Model.MCTCVeicoloTipo9 = (int)DataSource[8].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga9 = null;
                Model.MCTCVeicoloTipo9 = default;
            }
            if (DataSource.Count > 9)
            {
                Model.MCTCVeicoloTarga10 = DataSource[9].Targa;
                Model.MCTCVeicoloTipo10 = (int)DataSource[9].TipoVeicolo;

            }
            else
            {
                Model.MCTCVeicoloTarga10 = null;
                Model.MCTCVeicoloTipo10 = default;
            }

        }

        /// <summary>
        /// Copying the rows back on disposal keeps grid changes in Model after the component is
        /// removed, even if no update with IsSaving arrived first.
        /// </summary>
        public void Dispose()
        {

            SaveVeicoli();
        }
    }
}
