/*
 * Four three-state choices, each listing Libero first, so Libero is value 0 and is the default of
 * any unset field.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public enum TipoDeceduto { Libero, Si, No }

    public enum TipoResidente { Libero, Si, No }

    public enum TipoSesso { Libero, Maschile, Femminile }

    public enum TipoTemporaneo { Libero, Si, No }
}
