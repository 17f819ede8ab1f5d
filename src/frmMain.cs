/*
 * Keeps a list of URLs from Settings and loads each one in its own GeckoWebBrowser on a tab from
 * StartTab onward. When a page finishes loading, the browser is drawn into that URL's ScreenShot
 * bitmap with a title band, and copies of the bitmaps fill the picture boxes on the "All" tab.
 * tmrRefresh loads one URL per tick, tmrScroll rotates which URLs the boxes show while Start/Stop
 * is checked, and tmrAutoRefresh counts seconds to the next refresh cycle and clears the status
 * once no URL browser is busy. InitView must run after every change to Settings so the boxes and
 * tabs match it. The "Browser" tab is a separate, manually driven browser.
 */
namespace MultiScreenWeb
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;
	using System.Xml.XPath;
	using System.Reflection;
	using System.Drawing.Imaging;
	using MultiScreenWeb.Storage;
	using Skybound.Gecko;
	

	public partial class frmMain : System.Windows.Forms.Form
	{	
		/// <summary>
		/// The configuration being viewed; the settings dialog edits a copy, which is copied back
		/// into this object only on OK.
		/// </summary>
		public MultiScreenWeb.Storage.MSWConfig Settings = new MSWConfig();
		
		/// <summary>
		/// Saved by cmdFullScreen_Click and put back by cmdRestore_Click.
		/// </summary>
		private System.Windows.Forms.FormWindowState WindowStateLast;
		/// <summary>
		/// Placeholder from the embedded resource; each box gets its own copy while its URL has no
		/// ScreenShot.
		/// </summary>
		private System.Drawing.Bitmap DefaultBitmap;

		/// <summary>
		/// 1-based index of the URL shown in the first picture box; tmrScroll_Tick advances it, and
		/// the update methods wrap it back to 1 once it passes Count() or drops below 1.
		/// </summary>
		private int StartingScreen = 1;
		/// <summary>
		/// 0-based index of the URL the next tmrRefresh_Tick loads.
		/// </summary>
		private int CurrentlyRefreshing = 0;

		/// <summary>
		/// Tabs 0 ("All") and 1 ("Browser") come from the designer, so URL i lives on tab StartTab
		/// + i.
		/// </summary>
		private int StartTab = 2;

		/// <summary>
		/// Seconds counted since the last ResetAutoRefresh, because tmrAutoRefresh ticks every 1000
		/// ms.
		/// </summary>
		private int autocount = 0;
		/// <summary>
		/// Ticks before a refresh cycle starts; 300 ticks at 1000 ms is five minutes.
		/// </summary>
		private int AutoRefreshTime = 300;

		public frmMain()
		{
			InitializeComponent();

			// The restore button is shown only while in full screen.
			this.cmdRestore.Hide();

			Assembly cur= Assembly.GetExecutingAssembly();
			Stream defaultStream = cur.GetManifestResourceStream("MultiScreenWeb.NewSS.png");
			DefaultBitmap =(Bitmap)Bitmap.FromStream( defaultStream );

			// Mono sizes a ToolStripTextBox to its text, which leaves the empty URL box 0 px wide.
			this.txtURL.TextBox.MinimumSize = new Size(390, 0);
			// The designer hides the URL bar; it is shown here after its minimum width is set.
			this.toolStrip2.Visible = true ;
			this.toolStrip3.Visible = true;
		}
		
		/// <summary>
		/// Clearing first keeps repeated calls from duplicating entries; it also drops the
		/// designer's placeholder "Menu1" item.
		/// </summary>
		private void LoadFavs()
		{
			this.cmdFavs.DropDownItems.Clear();
			foreach(string fav in this.Settings.Favourites)
			{
				this.cmdFavs.DropDownItems.Add(fav);
			}

		}
		/// <summary>
		/// Rebuilds the view from Settings: box count, URL tabs, tab titles, first-box size and
		/// status text, then redraws every box. Start/Stop is disabled in ViewMode 1 when every URL
		/// already has a box, because tmrScroll_Tick would stop at once.
		/// </summary>
		private void InitView()
		{
			SetTitle();
			LoadFavs();

			this.cmdPlayPause.Enabled = ( this.Settings.ViewMode != 1 || this.Settings.Screens < this.Settings.Count() );

			// Refresh is in seconds; for example, 5 gives 5000 ms between URL loads.
			this.tmrRefresh.Interval = Settings.Refresh * 1000;

			// The box count is min(Screens, Count()); Screens 4 with 3 URLs gives 3 boxes.
			int count = Settings.Screens;
			if (count > Settings.Count()) count = Settings.Count();

			// remove controls if we need too
			while ( Views.Controls.Count > count )
			{
				// The removed box is disposed with its bitmap copy.
				PictureBox pb = (PictureBox)Views.Controls[0];
				Views.Controls.RemoveAt(0);
				if (pb.Image != null) pb.Image.Dispose();
				pb.Dispose();
			}

			// Every URL tab is dropped and recreated, so pages are reloaded, while the ScreenShot
			// bitmaps held in Settings remain.
			while (Tabs.TabPages.Count > this.StartTab )
			{
				TabPage page = Tabs.TabPages[StartTab];
				Tabs.TabPages.RemoveAt(StartTab);
				page.Dispose();
			}

			while (Views.Controls.Count < count)
			{
				Views.Controls.Add( NewPictureBox() );
			}

			while (Tabs.TabPages.Count < Settings.Count() + this.StartTab ) this.AddPage();

			for (int i=0; i< Settings.Count(); i++)
			{
				Tabs.TabPages[ StartTab+ i ].Text = Settings.GetURL(i).Title ;
				// The Tag holds the URL index as text; web_DocumentCompleted and
				// cmdRefreshOne_Click parse it back to find the URL.
				Tabs.TabPages[ StartTab+i].Controls[0].Tag = i.ToString();
			}

			// ViewMode 2 enlarges only the first box; the rest keep 320x240.
			if (Views.Controls.Count > 0 && this.Settings.ViewMode == 2)
			{
				PictureBox pb = (PictureBox)Views.Controls[0];
				pb.Width = 640;
				pb.Height = 480;
			}
			else if (Views.Controls.Count > 0)
			{
				PictureBox pb = (PictureBox)Views.Controls[0];
				pb.Width = 320;
				pb.Height = 240;
			}

			this.txtItems.Text = "Total URL's: " + Settings.Count().ToString();

			if (!this.cmdPlayPause.Checked)
			{
				this.txtStatus.Text = "Click Start to start refreshing the URL's";
			}

			UpdateScreens();
		}
		private void AddPage()
		{
			TabPage newpage = new TabPage();

			newpage.Controls.Add( this.NewWebBrowser() );
			Tabs.TabPages.Add ( newpage );
		}

		/// <summary>
		/// The browser is not docked and is a fixed 960x720, so DrawToBitmap captures that size
		/// whatever the tab size is.
		/// </summary>
		private GeckoWebBrowser NewWebBrowser()
		{
			GeckoWebBrowser web = new GeckoWebBrowser();
			
			web.Dock = DockStyle.None ;
			web.Width = 960 ;
			web.Height =  720;

			web.DocumentCompleted +=new EventHandler(web_DocumentCompleted);
			web.ProgressChanged  +=new GeckoProgressEventHandler(web_ProgressChanged);
			return web;
		}

		private PictureBox NewPictureBox()
		{
			PictureBox pb = new PictureBox();
			pb.BorderStyle = BorderStyle.FixedSingle;
			pb.BackColor = Color.White;
			pb.Width = 320;
			pb.Height = 240;
			pb.Visible = true;
			pb.SizeMode =PictureBoxSizeMode.Zoom;
			return pb;
		}

		/// <summary>
		/// Uses the same box-to-URL mapping as UpdateScreens but only redraws boxes that currently
		/// show URL iscreen. Example: StartingScreen 3, 4 URLs and 3 boxes map box 0 to URL 2, box
		/// 1 to 3 and box 2 to 4-4=0. A single subtraction is enough because the box count never
		/// exceeds Count() and StartingScreen is clamped to 1..Count().
		/// </summary>
		private void UpdateScreen(int iscreen)
		{
			if (this.StartingScreen > this.Settings.Count() || this.StartingScreen<1)
			{
				this.StartingScreen=1;
			}

			for (int i=0;	i<Views.Controls.Count; i++)
			{
				int urlindex = this.StartingScreen + i - 1;
				if (urlindex > Settings.Count()-1) urlindex= urlindex - Settings.Count();

				if (urlindex == iscreen)
				{
					URLItem url = Settings.GetURL(urlindex);

					PictureBox pb = (PictureBox)Views.Controls[i];
					if (pb.Image != null)
					{
						// Each box owns a copy, so disposing it leaves the URL's ScreenShot intact
						// for the next redraw in place.
						pb.Image.Dispose() ;
						pb.Image = null;
					}

					Bitmap bit ;
					if  (url.ScreenShot == null)
					{
						bit = new Bitmap(DefaultBitmap) ;
					}
					else
					{
						bit = new Bitmap(url.ScreenShot);
					}
					pb.Image = bit ;
					GC.Collect();
				}
			}

		}
		/// <summary>
		/// Redraws every box with the same wrap-around mapping as UpdateScreen.
		/// </summary>
		private void UpdateScreens()
		{
			if (this.StartingScreen > this.Settings.Count() || this.StartingScreen<1)
			{
				this.StartingScreen=1;
			}

			for (int i=0;	i<Views.Controls.Count; i++)
			{
				int urlindex = this.StartingScreen + i - 1;
				if (urlindex > Settings.Count()-1) urlindex= urlindex - Settings.Count();

				URLItem url = Settings.GetURL(urlindex);

				PictureBox pb = (PictureBox)Views.Controls[i];
				if (pb.Image != null)
				{
					pb.Image.Dispose() ;
					pb.Image = null;
				}
	
				Bitmap bit ;
				if  (url.ScreenShot == null)
				{
					bit = new Bitmap(DefaultBitmap) ;
				}
				else
				{
					bit = new Bitmap(url.ScreenShot);
				}
				pb.Image = bit ;
				GC.Collect();
			}

		}
		private void SetTitle()
		{
			if (this.Settings.Filename==null)
			{
				this.Text = "MiltiScreen Web Viewer [Untitled]";
			}
			else
			{
				this.Text = "MiltiScreen Web Viewer [" + Path.GetFileName(this.Settings.Filename) + "]";
			}
		}
		
		/// <summary>
		/// Returns false only when the Save dialog is cancelled; once a filename is set, it saves
		/// without asking.
		/// </summary>
		private bool  Save()
		{
			if (this.Settings.Filename == null)
			{
				if (this.dlgSave.ShowDialog() != DialogResult.OK ) return false;
				Settings.Filename = dlgSave.FileName;

			}

			this.Settings.Save();
			this.SetTitle() ;
			return true;
		}
		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{

			InitView();

		}

		/// <summary>
		/// Timers stop and play is unchecked first, so nothing refreshes or scrolls while the
		/// prompt is open. "No" resets the view without saving.
		/// </summary>
		private void cmdNew_Click(object sender, System.EventArgs e)
		{
			tmrAutoRefresh.Stop();
			tmrRefresh.Stop();
			tmrScroll.Stop();
			cmdPlayPause.Checked = false;
			
			DialogResult result = MessageBox.Show("Save changes too current view?","New View",MessageBoxButtons.YesNoCancel);
			// A cancelled New View leaves the view as it was, so the countdown starts again.
			if (result == DialogResult.Cancel )
			{
				this.ResetAutoRefresh();
				return ;
			}
			if (result == DialogResult.Yes)
			{
				if (!Save())
				{
					this.ResetAutoRefresh();
					return ;
				}
			}
			Settings.Reset();
			this.InitView();
			
			// reset screen start
			this.StartingScreen = 1;
			this.CurrentlyRefreshing=0;
			this.ResetAutoRefresh();
		
		}

		private void flowLayoutPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void cmdNewItem_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Cancelling the dialog still restarts the auto-refresh countdown.
		/// </summary>
		private void cmdOpen_Click(object sender, System.EventArgs e)
		{
			tmrAutoRefresh.Stop();
			tmrRefresh.Stop();
			tmrScroll.Stop();
			cmdPlayPause.Checked = false;

			if (dlgOpen.ShowDialog() == DialogResult.OK) 
			{
				// reset screen start
				this.StartingScreen = 1;
				this.CurrentlyRefreshing=0;
				
				// load the file
				Settings.Open( dlgOpen.FileName );

				// re init with the new file
				InitView();
			}
			this.ResetAutoRefresh();

		}

		private void cmdSettings_Click(object sender, System.EventArgs e)
		{
			tmrAutoRefresh.Stop();
			tmrRefresh.Stop();
			tmrScroll.Stop();
			cmdPlayPause.Checked = false;

			frmConfig dialog = new frmConfig();
			// The dialog works on a copy, so Cancel leaves Settings unchanged.
			dialog.Settings = new MSWConfig( Settings );

			dialog.LoadConfig();

			DialogResult result = dialog.ShowDialog(this);
			if (result == DialogResult.OK )
			{
				Settings.CloneFrom( dialog.Settings );
				
				// Indices past the new URL count are reset, so the next tick does not address a
				// tab that no longer exists.
				if (this.CurrentlyRefreshing>Settings.Count()-1) this.CurrentlyRefreshing=0;
				if (this.StartingScreen>Settings.Count()-1) this.StartingScreen=1;
				
				// new init
				InitView();
			}
			this.ResetAutoRefresh();
	
		}

		private void cmdFullScreen_Click(object sender, System.EventArgs e)
		{
			this.WindowStateLast = this.WindowState ;
			this.WindowState = FormWindowState.Maximized;
			
			ControlBox = false;
			FormBorderStyle = FormBorderStyle.None;
			toolStrip1.Visible = false;
			statusStrip1.Visible = false;
			cmdRestore.Top = 5;
			// Places the button at the top right; for example, a form 1024 wide and a button 57
			// wide give Left = 1024-62 = 962.
			cmdRestore.Left = this.Width - ( 5 + cmdRestore.Width );

			this.cmdRestore.Show() ;
			Views.Refresh();
		}

		private void cmdRestore_Click(object sender, System.EventArgs e)
		{
			this.WindowState = this.WindowStateLast ;
			this.ControlBox = true ;
			this.FormBorderStyle = FormBorderStyle.Sizable ;
			this.toolStrip1.Visible = true;
			this.statusStrip1.Visible = true;
			this.cmdRestore.Hide();
		}

		/// <summary>
		/// Start and Stop only set the check; cmdPlayPause_CheckStateChanged does the work.
		/// </summary>
		private void Start()
		{
			this.cmdPlayPause.Checked = true ;
		}
		private void Stop()
		{
			this.cmdPlayPause.Checked = false ;
		}

		/// <summary>
		/// Loads one URL per tick. With 3 URLs, ticks load indices 0, 1 and 2, and the fourth tick
		/// resets to 0, stops this timer and restarts the auto-refresh countdown.
		/// </summary>
		private void tmrRefresh_Tick(object sender, System.EventArgs e)
		{
			if (CurrentlyRefreshing > this.Settings.Count()-1)
			{
				CurrentlyRefreshing = 0 ;
				this.tmrRefresh.Stop();
				this.ResetAutoRefresh();
				return ;
			}

			// The bar shows the index of the URL being loaded; its Maximum is 50.
			percbar.Value = CurrentlyRefreshing ;

			GeckoWebBrowser web ;

			// refresh the current item
			web = (GeckoWebBrowser)Tabs.TabPages[this.CurrentlyRefreshing + this.StartTab ].Controls[0] ;
			web.Stop();

			// The Tag is set again so the completed handler can map this browser back to its URL.
			web.Tag = CurrentlyRefreshing.ToString();
			
			web.Navigate( Settings.GetURL(this.CurrentlyRefreshing).URL, GeckoLoadFlags.BypassCache);

			this.txtStatus.Text = "Refreshing " + Settings.GetURL(this.CurrentlyRefreshing).Title + "...";

			CurrentlyRefreshing = CurrentlyRefreshing + 1;
		}

		/// <summary>
		/// Paints the finished page into the URL's ScreenShot. The bitmap is created only on first
		/// capture and reused afterwards, so its size stays fixed at the browser's size at that
		/// time.
		/// </summary>
		private void web_DocumentCompleted(object sender, System.EventArgs e)
		{
			GeckoWebBrowser b = (GeckoWebBrowser)sender ;
			int iscreen = Convert.ToInt16( b.Tag );

			if (Settings.GetURL(iscreen).ScreenShot == null)
			{
				Settings.GetURL(iscreen).ScreenShot = new Bitmap(b.Width , b.Height) ;
			}

			Bitmap bitmap = Settings.GetURL(iscreen).ScreenShot;

			b.DrawToBitmap(bitmap, new Rectangle( 0,0,b.Width, b.Height) ) ;

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			
			Graphics g = Graphics.FromImage(bitmap);		
			SolidBrush band = new SolidBrush( Color.FromArgb(128,255,255,255));
			Font font = new Font("Tahoma",20);
			// A 46 px half-transparent white band is drawn across the bottom for the title.
			g.FillRectangle(band,new Rectangle( 0, bitmap.Height-45 ,bitmap.Width,46));

			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// The title is drawn twice, light blue and then dark blue shifted by 1 px, which
			// leaves a light edge around the text.
			g.DrawString(Settings.GetURL(iscreen).Title ,  font,Brushes.LightBlue, new Rectangle(0 ,bitmap.Height-40,bitmap.Width,40), sf);
			g.DrawString(Settings.GetURL(iscreen).Title ,  font,Brushes.DarkBlue, new Rectangle(1 ,bitmap.Height-41,bitmap.Width,40), sf);
			font.Dispose();
			band.Dispose();
			g.Dispose();
			sf.Dispose();

			// Only boxes that show this URL are redrawn.
			UpdateScreen(iscreen);
			
		}

		private void web_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
		{
			this.txtStatus.Text = "Getting " + e.Url + "...";
		}

		/// <summary>
		/// The bar moves one step per progress event and wraps from 50 to 0, so it shows activity,
		/// not percent.
		/// </summary>
		private void web_ProgressChanged(object sender, GeckoProgressEventArgs e)
		{
			if (this.percbar.Value == this.percbar.Maximum) this.percbar.Value=0;
			this.percbar.Value = this.percbar.Value +1;

			Application.DoEvents() ;
		}

		private void cmdPlayPause_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// While playing, Open, New, Save and Settings are disabled so Settings cannot change under
		/// the scrolling view; tmrScroll follows the check.
		/// </summary>
		private void cmdPlayPause_CheckStateChanged(object sender, System.EventArgs e)
		{
			this.cmdOpen.Enabled = !cmdPlayPause.Checked;
			this.cmdNew.Enabled = !cmdPlayPause.Checked;
			this.cmdSave.Enabled = !cmdPlayPause.Checked;
			this.cmdSettings.Enabled = !cmdPlayPause.Checked;

			if (cmdPlayPause.Checked == false)
			{
				this.tmrScroll.Stop();
			}
			else
			{
				this.tmrScroll.Start();
			}
		}

		/// <summary>
		/// Every 5000 ms, moves the view on by one URL; UpdateScreens wraps StartingScreen back to
		/// 1 once it passes Count().
		/// </summary>
		private void tmrScroll_Tick(object sender, System.EventArgs e)
		{
			if (! this.cmdPlayPause.Checked ) return ;
			// no scrolling if we have enough screens
			if (this.Settings.ViewMode == 1 && this.Settings.Screens >= this.Settings.Count() )
			{
				// 0 is out of range on purpose in effect: the next update method resets it to 1.
				StartingScreen = 0 ;
				this.tmrScroll.Stop();
				return ;
			}
			
			StartingScreen += 1;
			this.UpdateScreens();
		}

		/// <summary>
		/// Runs the first tick at once rather than waiting an interval; it goes on from the current
		/// CurrentlyRefreshing, which is 0 after a completed cycle.
		/// </summary>
		private void cmdRefreshAll_Click(object sender, System.EventArgs e)
		{
			this.tmrRefresh_Tick(sender,e) ;
			this.tmrRefresh.Start();
		
		}

		private void frmMain_Resize(object sender, System.EventArgs e)
		{
	
		}

		private void cmdGo_Click(object sender, System.EventArgs e)
		{
			this.Browse.Navigate( this.txtURL.Text  );
		}

		private void txtURL_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 13 is Enter.
			if (e.KeyChar == (Char)13 )	this.Browse.Navigate( this.txtURL.Text );
		}

		private void cmdBack_Click(object sender, System.EventArgs e)
		{
			if (this.Browse.CanGoBack == true ) this.Browse.GoBack();
		}

		private void cmdForward_Click(object sender, System.EventArgs e)
		{
			if (this.Browse.CanGoForward == true ) this.Browse.GoForward();
		}

		private void cmdSearch_Click(object sender, System.EventArgs e)
		{
			this.Browse.Navigate("http://www.google.com/");
		}

		private void cmdRefresh_Click(object sender, System.EventArgs e)
		{
			this.Browse.Reload();
		}

		private void cmdStop_Click(object sender, System.EventArgs e)
		{
			this.Browse.Stop();
		}
		/// <summary>
		/// The manual browser shares the status bar's progress indicator.
		/// </summary>
		private void Browse_ProgressChanged(object sender, GeckoProgressEventArgs e)
		{
			web_ProgressChanged(sender,e);
		}

		private void frmMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
	
		}

		/// <summary>
		/// Restarts the countdown from zero.
		/// </summary>
		private void ResetAutoRefresh()
		{
			this.tmrAutoRefresh.Stop();
			this.autocount=0;
			this.tmrAutoRefresh.Start();
		}
		/// <summary>
		/// Each second, clears a non-"Ready." status once no URL browser is busy, then advances the
		/// countdown. At autocount 300 it stops itself and starts a refresh cycle from URL 0;
		/// tmrRefresh_Tick restarts it when the cycle ends.
		/// </summary>
		private void tmrAutoRefresh_Tick(object sender, System.EventArgs e)
		{
			if (this.txtStatus.Text !="Ready.")
			{
				// check all other tabs for busy
				bool isbusy=false ;
				// Only the URL tabs from StartTab are scanned; the Browser tab does not count as
				// busy.
				for (int i=StartTab; i< Tabs.TabCount ;i++)
				{
					GeckoWebBrowser web = (GeckoWebBrowser)Tabs.TabPages[i].Controls[0] ;
					isbusy = isbusy || web.IsBusy;
				}


				if ( !isbusy )
				{
					txtStatus.Text = "Ready.";
					this.percbar.Value = 0;
				}
			}

			this.autocount = this.autocount+1;
			if (this.autocount == this.AutoRefreshTime )
			{
				this.tmrAutoRefresh.Stop();
				autocount=0;
				CurrentlyRefreshing = 0 ;
				this.tmrRefresh.Start();
				this.txtAuto.Text="";
			}
			else
			{
				int count = AutoRefreshTime-autocount ;
				if (count > 59)
				{
					// Math.Round rounds halves to even: 240 s shows 4 mins, 90 s (1.5) shows 2,
					// and 150 s (2.5) shows 2.
					this.txtAuto.Text = "Auto Refreshing in " + Math.Round((double) count / 60).ToString() + " mins." ;
				}
				else
				{
					this.txtAuto.Text = "Auto Refreshing in " + count.ToString() + " secs." ;
				}
			}
		}

		private void toolStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
		}

		private void Tabs_TabIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void Tabs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is "All" and 1 is "Browser"; refresh-one needs a URL tab, and capture works
			// everywhere except the Browser tab.
			this.cmdRefreshOne.Enabled = (Tabs.SelectedIndex > 1 );
			this.cmdCapture.Enabled = (Tabs.SelectedIndex != 1 );
		}

		private void cmdRefreshOne_Click(object sender, System.EventArgs e)
		{
			GeckoWebBrowser web = (GeckoWebBrowser)Tabs.SelectedTab.Controls[0] ;
			
			this.txtStatus.Text = "Refreshing " + this.Tabs.SelectedTab.Text + "...";

			// An empty Text leads to a fresh Navigate to the URL found through the Tag; otherwise
			// the page is reloaded bypassing the cache.
			if (web.Text == "")
			{
				web.Navigate( Settings.GetURL(Convert.ToInt16(web.Tag)).URL );
			}
			else
			{
				web.Reload(GeckoLoadFlags.BypassCache);
			}
		}

		/// <summary>
		/// Writes JPEGs next to the saved configuration, named
		/// &lt;config&gt;-&lt;index&gt;-&lt;yyMMdd-HHmmss&gt;.jpg; for example, a.mwv and URL 2
		/// give a-2-&lt;timestamp&gt;.jpg.
		/// </summary>
		private void cmdCapture_Click(object sender, System.EventArgs e)
		{
			if (Settings.Filename == null)
			{
				MessageBox.Show("You must save the configuration first!","Capture Image",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return ;
			}

			if (Tabs.SelectedIndex > 1  )
			{
				// through tab
				int iscreen = this.Tabs.SelectedIndex - StartTab ;
				string filename = Path.GetDirectoryName(Settings.Filename ) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(Settings.Filename) + "-" + iscreen.ToString() + "-" + DateTime.Now.ToString("yyMMdd-HHmmss") + ".jpg" ;
				if ( Settings.GetURL(iscreen).ScreenShot == null) 
				{
					MessageBox.Show("No image to save!","Capture Image",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}
				// File.Delete does nothing when the file is absent; it replaces a file of the same
				// name made within the same second.
				File.Delete(filename);
				Settings.GetURL(iscreen).ScreenShot.Save(filename , ImageFormat.Jpeg );
				MessageBox.Show("Image captured to disk.","Capture Image",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				// across all
				for (int iscreen=0; iscreen < Settings.Count() ;iscreen ++)
				{
					string filename = Path.GetDirectoryName(Settings.Filename ) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(Settings.Filename) + "-" + iscreen.ToString() + "-" + DateTime.Now.ToString("yyMMdd-HHmmss") + ".jpg" ;
					if ( Settings.GetURL(iscreen).ScreenShot != null) 
					{
						File.Delete(filename);
						Settings.GetURL(iscreen).ScreenShot.Save(filename , ImageFormat.Jpeg );
					}
				}
				MessageBox.Show("Images captured to disk.","Capture Image",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Keeps the address box in step with the manual browser.
		/// </summary>
		private void Browse_DocumentCompleted(object sender, System.EventArgs e)
		{
			// url
			this.txtURL.Text = Browse.Url.ToString();
		}

		private void cmdFavs_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			this.txtURL.Text= e.ClickedItem.Text ;
			this.Browse.Navigate( e.ClickedItem.Text );
		}

		private void cmdFavs_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Adds the address box text only if that exact string is not already a favourite, then
		/// sorts and rebuilds the menu.
		/// </summary>
		private void cmdFavs_ButtonClick(object sender, System.EventArgs e)
		{
			if (this.Settings.Favourites.IndexOf(this.txtURL.Text) < 0 )
			{
				this.Settings.Favourites.Add( this.txtURL.Text);
				this.Settings.Favourites.Sort();
				LoadFavs();
			}
		}

		private void cmdAbout_Click(object sender, System.EventArgs e)
		{
			frmAbout about = new frmAbout();
			about.ShowDialog( this );
		}

	}
}
