using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


namespace MoneyString
{
	/// <summary>
	/// Summary description for _Default.
	/// </summary>
	public class _Default : System.Web.UI.Page
	{		
		private void Page_Load(object sender, System.EventArgs e)
		{
			// The fixed seed gives the same fifty amounts on every load, so output can be compared
			// between runs. Next() never returns a negative value.
			Random random = new Random(600);
			int randomInteger;
			for(int a=0;a<50;a++)
			{
				randomInteger = random.Next();
				Response.Write("<u><b>Test #" + (a+1).ToString() + "</b></u><br>");
				Response.Write("Numeric Value: " + randomInteger.ToString("C") + "<br>");
				Response.Write("English Value: " + Money.ToString(randomInteger));
				Response.Write("<br>");
				Response.Write("<br>");
			}
		}

		/// <summary>
		/// InitializeComponent attaches Page_Load here, before the Load event is raised.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
