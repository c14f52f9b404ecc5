using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Xunit;

namespace MoneyString.Tests
{
	/// <summary>
	/// Runs the real page through its lifecycle and reads what it writes.
	/// </summary>
	public class PageTests
	{
		[Fact]
		public void PageWritesFiftyAmountsAsCurrencyAndWords()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			StringWriter writer = new StringWriter();
			HttpContext context = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(writer));

			new DefaultPage().ProcessRequest(context);
			context.Response.Flush();

			string page = writer.ToString();
			Assert.Equal(50, Regex.Matches(page, @"Numeric Value: \$[\d,]+\.00<br>English Value: [A-Za-z -]+ Dollars<br>").Count);
			Assert.StartsWith("<u><b>Test #1</b></u><br>Numeric Value: $389,621,788.00<br>English Value: Three  Hundred Eighty-Nine Million Six  Hundred Twenty-One Thousand Seven  Hundred Eighty-Eight Dollars<br><br>", page);
			Assert.Contains("<u><b>Test #50</b></u>", page);
		}

		/// <summary>
		/// What ASP.NET compiles from Default.aspx: AutoEventWireup="false" leaves Page_Load to InitializeComponent.
		/// </summary>
		private class DefaultPage : _Default
		{
			protected override bool SupportAutoEvents
			{
				get { return false; }
			}
		}
	}
}
