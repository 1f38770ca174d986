using System.Reflection;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The attribute of type TAttribute on the enum member, or null when the member has none.
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute
        {
            return value.GetType().GetMember(value.ToString()).FirstOrDefault()?.GetCustomAttribute<TAttribute>();
        }
    }
}
