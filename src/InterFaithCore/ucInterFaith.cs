using System;
using System.IO;
using System.Windows.Forms;
using FreeBibleInterFaithExplorer.Common;

namespace InterFaithCore
{
	/// <summary>
	/// Explorer control that shows its pages, styled by settings\Style.css, in a browser that fills it.
	/// </summary>
	public class ucInterFaith : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Shows the pages that the control writes.
		/// </summary>
		private System.Windows.Forms.WebBrowser browser;
		/// <summary>
		/// Whether the pages that the control writes carry the ad block.
		/// </summary>
		private bool showGoogleAds = false;

		public ucInterFaith()
		{
			this.browser = new System.Windows.Forms.WebBrowser();
			this.browser.Dock = DockStyle.Fill;
			this.Controls.Add(this.browser);
		}

		public bool ShowGoogleAds
		{
			get { return this.showGoogleAds; }
			set { this.showGoogleAds = value; }
		}

		/// <summary>
		/// Writes settings\InitialPage.htm from a body fragment that ends with &lt;/body&gt;, linked to
		/// Style.css beside it, and shows it.
		/// </summary>
		public void SetInitialPage(string html)
		{
			string page = "<html><head><link rel='stylesheet' type='text/css' href='Style.css'></head><body>\r\n";
			if (this.showGoogleAds)
			{
				// Placeholder where the ad would be: no ad service is contacted.
				page += "<div class='GreyBox'>Advertisement</div>\r\n";
			}
			string path = Tools.ApplicationPath + @"\settings\InitialPage.htm";
			StreamWriter sw = File.CreateText(path);
			sw.Write(page + html);
			sw.Close();
			this.browser.Navigate(path);
		}
	}
}
