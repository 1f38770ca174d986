namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{
    /// <summary>
    /// The 'ArchivioAP' enum.
    /// </summary>
    public enum ArchivioAP
    {
        /// <summary>
        /// Values are single bits, so one int can hold several archives; Residente | Deceduto gives
        /// 5.
        /// </summary>
        Residente = 1, //Valori come valore bit
        NonResidente = 2,
        Deceduto = 4,
        MaiResidente = 8
    }
}
