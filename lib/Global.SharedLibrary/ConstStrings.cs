// Global.SharedLibrary: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Global.SharedLibrary;

/// <summary>
/// Messages shared by the validation attributes of the models.
/// </summary>
public static class ConstStrings
{
    public const string MSG_INFO_CAMPO_OBBLIGATORIO = "Il campo è obbligatorio.";
}
