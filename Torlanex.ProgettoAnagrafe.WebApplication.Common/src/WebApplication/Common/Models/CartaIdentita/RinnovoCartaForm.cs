/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.CartaIdentita
{
    public class RinnovoCartaForm
    {
    }
}
