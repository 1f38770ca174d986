/*
 * Lists the two outcomes, OK and KO, that an interception can report.
 */
namespace Torlanex.Blazor.Components.Services.Auth;

public enum InterceptResponseType
{
    OK,
    KO
}
