namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    /// <summary>
    /// The 'NavigationEnum'.
    /// </summary>
    public enum NavigationEnum
    {
        PREV,
        NEXT
    }
}
