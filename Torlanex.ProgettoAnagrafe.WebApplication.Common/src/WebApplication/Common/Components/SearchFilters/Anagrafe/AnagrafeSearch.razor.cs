namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe
{

    /// <summary>
    /// The TipoCheck enum is used to specify the type of filter being applied.
    /// </summary>
    internal enum TipoCheck
    {
        /// <summary>
        /// Member order sets the implicit values 0 to 4.
        /// </summary>
        DECEDUTO,
        NONRESIDENTE,
        RESIDENTE,
        TEMPORANEO,
        TEMPORANEOCANCELLATO
    }

    /// <summary>
    /// The TipoCheckAIRE enum is used to specify the type of filter being applied.
    /// </summary>
    internal enum TipoCheckAIRE
    {
        /// <summary>
        /// DECEDUTO and NONRESIDENTE here have different values from those in TipoCheck, so values
        /// must not be mixed between the two enums.
        /// </summary>
        AIRE,
        DECEDUTO,
        NONRESIDENTE
    }
}
