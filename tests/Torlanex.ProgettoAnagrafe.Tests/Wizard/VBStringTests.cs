using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

namespace Torlanex.ProgettoAnagrafe.Tests.Wizard;

/// <summary>The wizard's VBString, which holds numbers as text, compared with the ordering operators.</summary>
public class VBStringTests
{
    [Theory]
    [InlineData(9, 10)]
    [InlineData(99, 100)]
    [InlineData(2.5, 10)]
    public void Numbers_are_ordered_by_value_whatever_their_digit_count(double smaller, double larger)
    {
        VBString a = smaller, b = larger;

        Assert.True(a < b);
        Assert.True(a <= b);
        Assert.False(a > b);
        Assert.False(a >= b);
    }
}
