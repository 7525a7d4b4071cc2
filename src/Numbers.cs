using UnityEngine;

public class Numbers
{

	public Numbers()
	{
	} // constructor


	/// <summary>
	/// Groups by thousands with commas, e.g. 1234567 gives "1,234,567" and 1005 gives "1,005"; the
	/// value is rounded first, so 1999.6 gives "2,000".
	/// </summary>
	public static string format(float val)
	{
		string str = string.Empty;
		string group;
		string units;
		val = Mathf.Round(val);

		// Find out how many Millions we have
		float millions = val / 1000000.0f;
		millions = Mathf.Floor(millions);
		if(millions > 0.0f)
		{
			group = millions.ToString() + ",";
			str += group;
			val -= (millions * 1000000.0f);
		}

		// Find out how many thousands
		float thousands = val / 1000.0f;
		thousands = Mathf.Floor(thousands);
		if(thousands > 0.0f || millions > 0.0f)
		{
			group = thousands.ToString() + ",";
			if(str.Length > 0)
			{
				if(group.Length == 2)
					group = "00" + group;
				if(group.Length == 3)
					group = "0" + group;
			}
			str += group;
			val -= (thousands * 1000.0f);
		}

		// Show the remaining val
		units = string.Empty + Mathf.Round(val);
		if(str.Length > 0)
		{
			if(units.Length == 1)
				units = "00" + units;
			if(units.Length == 2)
				units = "0" + units;
		}
		str += units;

		return(str);

	} // format


	/// <summary>
	/// Returns 0 to count-1; a count below 1 is treated as 1, so the result is then 0.
	/// </summary>
	public static int randomIndex(int count)
	{
		int val;

		if(count < 1)
			count = 1;
		val = Mathf.FloorToInt(Random.Range(0.0f,count - 0.01f));
		if(val >= count)
			val = 0;

		return(val);
	}

}
