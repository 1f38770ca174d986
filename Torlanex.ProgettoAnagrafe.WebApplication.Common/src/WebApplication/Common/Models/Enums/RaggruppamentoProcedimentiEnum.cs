/*
 * Five menu grouping identifiers, two plain and three ANSC, implicitly valued 0 to 4 in
 * declaration order.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    /// <summary>
    /// The 'RaggruppamentoProcedimentiEnum' enum.
    /// </summary>
    public enum RaggruppamentoProcedimentiEnum
    {
        MenuRaggruppamenti1,
        MenuRaggruppamenti2,
        ANSCMenuRaggruppamenti1,
        ANSCMenuRaggruppamenti2,
        ANSCMenuRaggruppamenti3
    }
}
