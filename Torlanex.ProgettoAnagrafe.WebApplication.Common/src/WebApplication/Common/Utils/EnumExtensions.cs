using System.Reflection;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The attribute of type TAttribute on the enum member, or an empty one when the member has none
        /// (the caller then falls back to the member's name).
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute, new()
        {
            return value.GetType().GetMember(value.ToString()).FirstOrDefault()?.GetCustomAttribute<TAttribute>() ?? new TAttribute();
        }
    }
}
