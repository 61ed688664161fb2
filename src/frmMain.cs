/*
 * Starts the application: Main runs a maximized main form, and on load that form rewrites the
 * stylesheet, docks the ucInterFaith control to fill it and passes the control a short HTML
 * welcome page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using InterFaithCore;
using FreeBibleInterFaithExplorer.Common;

namespace FreeBibleInterFaithExplorer
{
	public class frmMain : System.Windows.Forms.Form
	{

		#region " Windows Form Designer generated code "

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Created with the form so the constructor can set its ad flag before InitializeComponent
        /// runs; it is added to Controls only in frmMain_Load.
        /// </summary>
        private ucInterFaith interFaithControl = new ucInterFaith();

		public frmMain()
		{
            interFaithControl.ShowGoogleAds = true;
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(728, 422);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "Free Bible Inter-Faith Explorer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
		}

		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
		    // Application.Run blocks and pumps messages until this form closes; [STAThread] gives
		    // the single-threaded apartment that Windows Forms needs.
		    Application.Run(new frmMain());
		}

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // Runs before the control is added and given its page, so Style.css is rewritten on
            // every start.
            Tools.MakeStyleSheet();
            this.Controls.Add(interFaithControl);
            interFaithControl.Dock = DockStyle.Fill;
            // Replaces the true set in the constructor, so ads are off once the form has loaded.
            interFaithControl.ShowGoogleAds = false;
            string html = "<div style='padding: 20 20 20 20; border: 1px black;'>\r\n" +
                                     "<p align='center'><font size='4' face='Arial Black'>Thank you!!</font></p>\r\n" +
                                     "<p>We hope you enjoy this free software from <a href=evbelix.example>EvbeLix.example</a>. </p>\r\n" +
                                     "<p>Sincerely,<br>\r\n" +
                                     "The Developers</p>\r\n" +
                                     "<div>\r\n" +
                                     "</body>";

            interFaithControl.SetInitialPage(html);

        }
	}
}
