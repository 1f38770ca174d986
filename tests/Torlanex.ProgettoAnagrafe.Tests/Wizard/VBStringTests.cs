using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

namespace Torlanex.ProgettoAnagrafe.Tests.Wizard;

/// <summary>The wizard's VBString, which holds numbers as text, compared with the ordering operators.</summary>
public class VBStringTests
{
    [Fact]
    public void Numbers_are_ordered_by_value_whatever_their_digit_count()
    {
        VBString a = 9, b = 10;

        Assert.True(a < b);
        Assert.True(a <= b);
        Assert.False(a > b);
        Assert.False(a >= b);
    }
}
