/*
 * Checks that each resource key property returns its English text.
 */
using Pririlin.Localization;
using Xunit;

public class LocalizationTests
{
    [Fact]
    public void KeyComesBackAsItsText()
    {
        Assert.Equal("Verify order", Strings.LB_VerifyOrder);
        Assert.Equal("Waiting payment", Strings.LB_WaitingPayment);
    }
}
