/*
 * Builds the About box, then shows the executing assembly's version in its version label.
 */
namespace MultiScreenWeb
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;

	public partial class frmAbout : System.Windows.Forms.Form
	{
		public frmAbout()
		{
			InitializeComponent();

			this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
	}
}
