// Tenancy.SharedLibrary: the maker's shared library, not served by any registry; only its one called extension, kept in Torlanex.Core.
using System.ComponentModel;
using System.Reflection;

namespace Tenancy.SharedLibrary;

public static class EnumExtensions
{
    /// <summary>
    /// The text of the member's [Description], or its name when it has none.
    /// </summary>
    public static string GetDescription(this Enum value)
    {
        var field = value.GetType().GetField(value.ToString());
        return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
    }
}
