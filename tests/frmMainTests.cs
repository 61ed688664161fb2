/*
 * Tests the main window's startup and the explorer control's page writing by reading the files
 * left under the settings folder once the form or control is disposed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FreeBibleInterFaithExplorer;
using FreeBibleInterFaithExplorer.Common;
using InterFaithCore;
using Xunit;

namespace FreeBibleInterFaithExplorer.Tests
{
	/// <summary>
	/// One class, so that the WinForms objects are never made on parallel threads.
	/// </summary>
	public class frmMainTests
	{
		private static string Settings(string name)
		{
			return File.ReadAllText(Path.Combine(Tools.ApplicationPath, "settings", name));
		}

		[Fact]
		public void StartShowsTheWindowAndWritesStyleSheetAndWelcomePage()
		{
			using (frmMain form = new frmMain())
			{
				form.Show();
				Assert.Equal("Free Bible Inter-Faith Explorer", form.Text);
				Assert.NotNull(form.Icon);
				ucInterFaith control = Assert.Single(form.Controls.OfType<ucInterFaith>());
				Assert.Equal(DockStyle.Fill, control.Dock);
			}
			// The files stay on disk after disposal, so they are read here.
			Assert.Contains(".Title {FONT-FAMILY:verdana;", Settings("Style.css"));
			string page = Settings("InitialPage.htm");
			Assert.Contains("href='Style.css'", page);
			Assert.Contains("Thank you!!", page);
			// The ad flag starts false, so the welcome page has no placeholder.
			Assert.DoesNotContain("Advertisement", page);
		}

		[Fact]
		public void PageCarriesTheAdBlockWhileAdsAreShown()
		{
			using (ucInterFaith control = new ucInterFaith())
			{
				control.ShowGoogleAds = true;
				control.SetInitialPage("<p>page</p></body>");
			}
			// The placeholder sits directly before the given fragment, with nothing between.
			Assert.Contains("<div class='GreyBox'>Advertisement</div>\r\n<p>page</p></body>", Settings("InitialPage.htm"));
		}
	}
}
