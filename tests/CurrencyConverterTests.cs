/*
 * Checks the short money form at each magnitude, K through T with two decimals, and the per-click
 * suffix, using the one shared converter instance.
 */
using Xunit;

public class CurrencyConverterTests
{
	// Job 19: money shown in short form.
	[Fact]
	public void ShortFormByMagnitude()
	{
		CurrencyConverter converter = CurrencyConverter.Instance;
		// The cast to int truncates, so 950.7 shows as 950, not 951.
		Assert.Equal("950", converter.GetCurrencyIntoString(950.7f, false));
		Assert.Equal("1.50K", converter.GetCurrencyIntoString(1500f, false));
		Assert.Equal("2.00M", converter.GetCurrencyIntoString(2000000f, false));
		Assert.Equal("3.25B", converter.GetCurrencyIntoString(3250000000f, false));
		Assert.Equal("4.00T", converter.GetCurrencyIntoString(4000000000000f, false));
		Assert.Equal("12 per click", converter.GetCurrencyIntoString(12f, false, true));
	}
}
