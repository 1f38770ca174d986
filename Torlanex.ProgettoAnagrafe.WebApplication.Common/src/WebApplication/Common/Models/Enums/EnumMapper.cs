/*
 * Pairs a value of any type T with its display name.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{
    public class EnumMapper<T>
    {
        public T Value { get; set; }
        public string DisplayName { get; set; }
    }
}
