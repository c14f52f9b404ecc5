/*
 * Turns a whole-dollar integer into English words. It formats the value as currency, splits it
 * into comma-separated groups of up to three digits and names each digit through private enums
 * whose member names are the words. Each group is spelled digit by digit and followed by its scale
 * word, and "Dollars" is appended at the end.
 */
using System;
using System.Text;

namespace MoneyString
{
	/// <summary>
	/// Summary description for Money.
	/// </summary>
	public class Money
	{
		/// <summary>
		/// For 1234, the groups "1" and "234" give One Thousand, then Two Hundred Thirty-Four, then
		/// Dollars.
		/// </summary>
		static public string ToString(int money)
		{ 
			StringBuilder sb = new StringBuilder();
			string strMoney = money.ToString("C");
			string[] splitDollars = strMoney.Split(',');
			string rtnValue = "";
			string strconvert = "";
			int convert = 0;
			bool skip = false;

			// More than five groups yields an empty string.
			if(splitDollars.Length>5)
				return rtnValue; 
			
			splitDollars[0] = splitDollars[0].Replace("$" ,"");
			// Drops the cents from the last group, so "234.00" becomes "234".
			splitDollars[splitDollars.Length-1] = splitDollars[splitDollars.Length-1].Split('.')[0]; 
			for(int a=0;a<splitDollars.Length;a++)
			{
				for(int b=0;b<splitDollars[a].Length;b++)
				{
					switch(splitDollars[a].Length)
					{
						case 1:
							strconvert = splitDollars[a].Substring(b,1);
							convert = Int32.Parse(strconvert);
							if(convert>0)
							{
								strconvert = ((Ones) convert).ToString();
								sb.Append(strconvert);
							}
							sb.Append(" ");
							break;
						case 2:
							switch(b)
							{
								case 0:
									strconvert = splitDollars[a].Substring(b,1);
									convert = Int32.Parse(strconvert);
									if(convert>0)
									{
											
										// A leading 1 in the tens place names both digits at once
										// through TensSpecial, indexed by the ones digit. It sets
										// skip so the ones digit is not spelled again.
										if(convert==1)
										{
											strconvert = splitDollars[a].Substring(b+1,1);
											convert = Int32.Parse(strconvert);
											strconvert = ((TensSpecial) convert).ToString();
											sb.Append(strconvert);
											skip = true;
										}
										else
										{
											strconvert = ((Tens) convert).ToString();  
											sb.Append(strconvert);
										}

									}
									sb.Append(" ");
									break;
								case 1:
									if(!skip)
									{
										strconvert = splitDollars[a].Substring(b,1);
										convert = Int32.Parse(strconvert);
										if(convert>0)
										{
											strconvert = ((Ones) convert).ToString();
											sb.Append(strconvert);
										}
										sb.Append(" ");
									}
									// skip is reset here so it does not carry into the next group.
									skip = false;
									break;
							}
							break;
						case 3:
							switch(b)
							{
								case 0:
									strconvert = splitDollars[a].Substring(b,1);
									convert = Int32.Parse(strconvert);
									if(convert>0)
									{
										strconvert = ((Ones) convert).ToString();
										sb.Append(strconvert);
										sb.Append(" ");
									}
									sb.Append(" ");
									break;
									
								case 1:
									strconvert = splitDollars[a].Substring(b,1);
									convert = Int32.Parse(strconvert);
									if(convert>0)
									{
										if(convert==1)
										{
											strconvert = splitDollars[a].Substring(b+1,1);
											convert = Int32.Parse(strconvert);
											strconvert = ((TensSpecial) convert).ToString();
											sb.Append(strconvert);
											skip = true;
										}
										else
										{
											strconvert = ((Tens) convert).ToString();
											sb.Append(strconvert);
											skip = false;
										}
									}
									sb.Append(" ");
									break;

								case 2:
									strconvert = splitDollars[a].Substring(b,1);
									convert = Int32.Parse(strconvert);
									if(convert>0 && !skip)
									{
										// When the tens digit is not zero, the trailing space is
										// replaced with a hyphen before the ones word, as in
										// Thirty-Four.
										if(splitDollars[a].Substring(1,1) != "0")
										{
											sb.Remove(sb.Length-1,1);
											sb.Append("-");
										}
										strconvert = ((Ones) convert).ToString();
										sb.Append(strconvert);
									}
									skip=false;
									sb.Append(" ");
									break;
							}
							break;
					}
					// Hundred follows the hundreds digit only when that digit is not zero.
					if(splitDollars[a].Length==3 && b==0)
						if(splitDollars[a].Substring(b,1)!= "0")
						{
							sb.Append("Hundred");
							sb.Append(" ");
						}
				}
				if(a != splitDollars.Length - 1 && splitDollars[a] != "000")
				{
					// The cast applies before the subtraction. With three groups, index 0 gives
					// Million and index 1 gives Thousand. The last group and any "000" group get
					// no scale word.
					strconvert = ((MoneyPower) splitDollars.Length - a).ToString();
					sb.Append(strconvert);
					sb.Append(" ");
				}
			}
			rtnValue = sb.ToString();
			rtnValue = rtnValue + "Dollars";
			return rtnValue;
		}

		private enum Ones
		{
			One = 1, Two, Three, Four, Five, Six, Seven, Eight, Nine
		};

		private enum TensSpecial
		{
			Ten = 0, Eleven, Twelve, Thirteen, Fourteen, Fifteen, Sixteen, Seventeen, Eighteen, Nineteen 
		};

		private enum Tens
		{
			Ten = 1, Twenty, Thirty, Forty, Fifty, Sixty, Seventy, Eighty, Ninety
		};

		private enum MoneyPower
		{
			/// <summary>
			/// Each value is a group's position counted from the right, matching the arithmetic
			/// above.
			/// </summary>
			Hundred = 1, Thousand, Million, Billion, Trillion
		};
	}
}
