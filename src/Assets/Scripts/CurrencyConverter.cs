public class CurrencyConverter
{
	private static CurrencyConverter instance;

	public static CurrencyConverter Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new CurrencyConverter();
			}
			return instance;
		}
	}

	//Below 1,000 the whole number, from 1,000 two decimals with K, M, B or T.
	//The money-per-click figure ends with " per click".
	public string GetCurrencyIntoString(float value, bool isTimeString, bool isMoneyPerClick = false)
	{
		string converted;

		if (value >= 1000000000000f)
		{
			converted = (value / 1000000000000f).ToString("F2") + "T";
		}
		else if (value >= 1000000000f)
		{
			converted = (value / 1000000000f).ToString("F2") + "B";
		}
		else if (value >= 1000000f)
		{
			converted = (value / 1000000f).ToString("F2") + "M";
		}
		else if (value >= 1000f)
		{
			converted = (value / 1000f).ToString("F2") + "K";
		}
		else
		{
			converted = ((int)value).ToString();
		}

		if (isMoneyPerClick)
		{
			converted += " per click";
		}
		return converted;
	}
}
