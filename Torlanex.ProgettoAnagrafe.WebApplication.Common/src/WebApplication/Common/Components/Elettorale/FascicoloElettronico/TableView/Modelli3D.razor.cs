/*
 * Lists the 3D models of one electoral file for one citizen in a generic grid, fetched from the
 * REST API only when both identifiers are non-zero. The grid reports row opening, deletion and
 * reordering through callbacks, and deletion calls the API and then reuses GetData to refresh.
 * GetData sets the loading flag that drives the Loader component. It logs failures to the console
 * instead of rethrowing, so the previous rows stay on error.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.FascicoloElettronico.TableView
{
    public class Modelli3D : ComponentBase
    {
        [Inject] RestAPI Apis { get; set; }

        [Parameter] public int Id { get; set; }
        [Parameter] public int IdCittadino { get; set; }
        public Modelli3dByCittadinoRowDTO Element { get; set; }
        public bool IsWindowVisible { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public List<Modelli3dByCittadinoRowDTO> DataSource { get; set; } = new List<Modelli3dByCittadinoRowDTO>();
        public List<Modelli3dByCittadinoRowDTO> OrderedData { get; set; } = new List<Modelli3dByCittadinoRowDTO>();
        protected override async Task OnInitializedAsync()
        {
            // Both Id and IdCittadino must be set; if either is 0 no request is made and the grid
            // shows empty lists, because DataSource stays non-null.
            if(Id != 0 && IdCittadino != 0)
            {
                await GetData();
            }
            else
            {
                DataSource = new List<Modelli3dByCittadinoRowDTO>();
                OrderedData= new List<Modelli3dByCittadinoRowDTO>();
            }
           
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent(0, typeof(Loader.Loader));
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent(2, typeof(Grid.GenericGrid<Modelli3dByCittadinoRowDTO>));
                builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<Modelli3dByCittadinoRowDTO>(this, item => OpenWindow(item)));
                builder.AddAttribute(4, "DataSource", DataSource);
                builder.AddAttribute(5, "HasDelete", true);
                builder.AddAttribute(6, "HasNew", true);
                builder.AddAttribute(7, "ShowHeader", false);
                builder.AddAttribute(8, "Delete", EventCallback.Factory.Create<Modelli3dByCittadinoRowDTO>(this, Delete));
                builder.AddAttribute(9, "MinColumnWidth", 120);
                builder.AddAttribute(10, "UpdateOrderedData", EventCallback.Factory.Create<List<Modelli3dByCittadinoRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();
            }

        }

        public void OpenWindow(Modelli3dByCittadinoRowDTO item)
        {
            // Only the row's ID is copied into a new instance, so later changes to Element do not
            // touch the grid row.
            Element = new Modelli3dByCittadinoRowDTO()
            {
                ID = item.ID
            };

            IsWindowVisible = true;
        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
        /// <summary>
        /// The removal request's result is discarded; once the request succeeds the grid is
        /// reloaded, so the removed row no longer appears.
        /// </summary>
        async Task Delete(Modelli3dByCittadinoRowDTO item)
        {
            try
            {
                // For item.ID 7 the request path is api/Elettorali/DeleteModelli3d/7.
                var resModelli = await Apis.Get<object>("api/Elettorali/DeleteModelli3d" + "/" + item.ID);
                await GetData();
            }
            catch (Exception ex)
            {
                // A failed request is only logged; the grid is not reloaded and the row stays
                // visible.
                Console.WriteLine("Errore nella cancellazione del modello 3d");
            }

        }



        private async Task GetData()
        {
            IsLoading = true;
            try
            {
                // Segments go citizen first, then file: IdCittadino 12 and Id 5 give
                // api/Elettorali/Modelli3DByIDFascicolo/12/5. A null response becomes an empty
                // list, so the grid never receives null.
                var modelli = await Apis.Get<List<Modelli3dByCittadinoRowDTO>>("api/Elettorali/Modelli3DByIDFascicolo" + "/" + IdCittadino + "/" + Id) ?? new List<Modelli3dByCittadinoRowDTO>();
                DataSource = modelli;
                // Both properties refer to the same list instance until UpdateOrderedData replaces
                // OrderedData.
                OrderedData = modelli;
                IsLoading = false;
                StateHasChanged();

            }
            catch (Exception ex)
            {
                Console.WriteLine("Errore nel reperire i dati dei modelli 3d");
            }
            finally
            {
                // Runs on success and failure alike, so the loader is cleared and the component
                // redrawn even when the request throws.
                IsLoading = false;
                StateHasChanged();
            }


        }

        public void UpdateOrderedData(List<Modelli3dByCittadinoRowDTO> orderedList)
        {

            this.OrderedData = orderedList;
        }



    }
}
