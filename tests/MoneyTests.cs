/*
 * Pins Money.ToString's exact output for sample amounts, including the extra spaces it leaves
 * around "Hundred" and around empty groups.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace MoneyString.Tests
{
	/// <summary>
	/// Walks the branches of Money.ToString, with the exact strings it gives.
	/// </summary>
	public class MoneyTests
	{
		/// <summary>
		/// Matching is exact, spaces included: 1000045 has an empty thousands group, which leaves
		/// five spaces between "Million" and "Forty-Five".
		/// </summary>
		[Theory]
		[InlineData(45, "Forty Five Dollars")]
		[InlineData(13, "Thirteen Dollars")]
		[InlineData(10, "Ten Dollars")]
		[InlineData(110, "One  Hundred Ten  Dollars")]
		[InlineData(15, "Fifteen Dollars")]
		[InlineData(18, "Eighteen Dollars")]
		[InlineData(90, "Ninety  Dollars")]
		[InlineData(345, "Three  Hundred Forty-Five Dollars")]
		[InlineData(1234567, "One Million Two  Hundred Thirty-Four Thousand Five  Hundred Sixty-Seven Dollars")]
		[InlineData(2013, "Two Thousand  Thirteen  Dollars")]
		[InlineData(1000045, "One Million     Forty-Five Dollars")]
		public void SpellsEachGroupWithItsScaleWord(int money, string expected)
		{
			// Sets en-US on the thread so every run uses the same culture as the expected strings.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			Assert.Equal(expected, Money.ToString(money));
		}
	}
}
