using System.Globalization;

/// <summary>
/// Number formatting for labels: a comma every three digits, so 1234567 shows as "1,234,567".
/// </summary>
public static class UtillFunction
{
	public static string SetCommaPerThree(int _value)
	{
		return _value.ToString("#,0", CultureInfo.InvariantCulture);
	}

	public static string ConvertToCommaString(uint _value)
	{
		return _value.ToString("#,0", CultureInfo.InvariantCulture);
	}
}
