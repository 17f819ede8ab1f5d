namespace MultiScreenWeb
{
	using System;
	using System.Windows.Forms;
	using MultiScreenWeb.Storage;

	/// <summary>
	/// Edits the pages and view options of the MSWConfig handed in as Settings. The caller hands
	/// in a copy and takes it back only on OK.
	/// </summary>
	public partial class frmConfig : System.Windows.Forms.Form
	{
		public MultiScreenWeb.Storage.MSWConfig Settings;

		public frmConfig()
		{
			InitializeComponent();
		}

		public void LoadConfig()
		{
			this.numScreens.Value = Settings.Screens;
			this.cboView.SelectedIndex = Settings.ViewMode - 1;
			this.numRefresh.Value = Settings.Refresh;
			LoadPages(0);
		}

		private void LoadPages(int selected)
		{
			this.lstPages.Items.Clear();
			for (int i = 0; i < Settings.Count(); i++)
			{
				this.lstPages.Items.Add(Settings.GetURL(i).Title);
			}
			// A view opened with no pages has nothing to select.
			this.lstPages.SelectedIndex = Math.Min(selected, Settings.Count() - 1);
			// The view always keeps at least one page.
			this.cmdDelete.Enabled = (Settings.Count() > 1);
		}

		private void lstPages_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			URLItem url = Settings.GetURL(this.lstPages.SelectedIndex);
			if (url == null) return;
			this.txtTitle.Text = url.Title;
			this.txtURL.Text = url.URL;
		}

		private void txtTitle_TextChanged(object sender, System.EventArgs e)
		{
			URLItem url = Settings.GetURL(this.lstPages.SelectedIndex);
			if (url == null || url.Title == this.txtTitle.Text) return;
			url.Title = this.txtTitle.Text;
			this.lstPages.Items[this.lstPages.SelectedIndex] = url.Title;
		}

		private void txtURL_TextChanged(object sender, System.EventArgs e)
		{
			URLItem url = Settings.GetURL(this.lstPages.SelectedIndex);
			if (url != null) url.URL = this.txtURL.Text;
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			Settings.InsertNew();
			LoadPages(Settings.Count() - 1);
			this.txtTitle.Focus();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			int index = this.lstPages.SelectedIndex;
			Settings.DeleteURL(index);
			LoadPages(Math.Min(index, Settings.Count() - 1));
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			Settings.Screens = (int)this.numScreens.Value;
			Settings.ViewMode = this.cboView.SelectedIndex + 1;
			Settings.Refresh = (int)this.numRefresh.Value;
		}
	}
}
