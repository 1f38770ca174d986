/*
 * Pairs a DevExpress grid persistent layout with a grid name and a username.
 */
using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.GenericGridModels
{
    public class GridCustomSettingsStorage
    {
        public string GridName { get; set; }
        public string Username { get; set; }
        public GridPersistentLayout Layout { get; set; }
    }
}
