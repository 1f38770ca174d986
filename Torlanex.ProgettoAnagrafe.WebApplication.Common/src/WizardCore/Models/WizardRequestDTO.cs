/*
 * Carries a wizard's content as a raw byte array, empty by default.
 */
using Torlanex.Core.Models;

namespace Torlanex.ProgettoAnagrafe.WizardCore.Models;

public class WizardRequestDTO : SerializableClass
{

    public byte[] WizardStream { get; set; } = [];
}
