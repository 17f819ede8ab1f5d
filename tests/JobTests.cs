/*
 * Drives frmMain end to end through its toolbar items, tabs and dialogs. Each fact checks
 * captions, tab titles, thumbnail controls, status texts, saved files or the pixels of page
 * snapshots. The facts read and change state the whole process shares, such as
 * Application.OpenForms and the working folder checked for .jpg files. Test parallelization is
 * therefore turned off so the facts run one at a time.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MultiScreenWeb.Tests
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// One test a job of shared/JOBS.md, through frmMain as Program starts it.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// Returns the thumbnail at position i in the Views panel. The cast throws if that control
		/// is not a PictureBox, and an index past the panel's count throws as well.
		/// </summary>
		private static PictureBox Thumb(frmMain form, int i)
		{
			return (PictureBox)Ui.Find<FlowLayoutPanel>(form, "Views").Controls[i];
		}

		/// <summary>Whether some pixel in rows top to bottom (every third sampled) is of that kind.</summary>
		private static bool Any(Bitmap shot, int top, int bottom, Func<Color, bool> kind)
		{
			// Samples every third column of every third row, from top up to but not including
			// bottom. For 675 to 720 that reads rows 675, 678 and so on up to 717, so a shot
			// shorter than 718 rows makes GetPixel throw.
			for (int y = top; y < bottom; y += 3)
				for (int x = 0; x < shot.Width; x += 3)
					if (kind(shot.GetPixel(x, y))) return true;
			return false;
		}

		/// <summary>
		/// Near-black text pixels: every channel must be below 90, so a white background never
		/// matches.
		/// </summary>
		private static bool Ink(Color c) { return c.R < 90 && c.G < 90 && c.B < 90; }

		/// <summary>
		/// Strong blue with little red and green: (0, 0, 128) matches, while black (0, 0, 0) fails
		/// the blue test.
		/// </summary>
		private static bool DarkBlue(Color c) { return c.B > 100 && c.R < 90 && c.G < 90; }

		[Fact]
		public void StartShowsTheUntitledView()
		{
			// With no view file, the caption and the third tab read Untitled. The single default
			// page gives one thumbnail and a count of 1.
			using (frmMain form = Ui.Start())
			{
				Assert.Equal("MiltiScreen Web Viewer [Untitled]", form.Text);
				TabControl tabs = Ui.Find<TabControl>(form, "Tabs");
				Assert.Equal(new[] { "All", "Browser", "Untitled" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
				Assert.Single(Ui.Find<FlowLayoutPanel>(form, "Views").Controls.Cast<Control>());
				Assert.Equal("Total URL's: 1", Ui.Item(form, "txtItems").Text);
			}
		}

		[Fact]
		public void NewViewAsksToSave()
		{
			using (frmMain form = Ui.Start(Ui.View(Ui.Dir(), 6, "One|a", "Two|b")))
			{
				// Blanked first so the check below passes only once frmMain writes the countdown
				// again, showing the cancelled New left the view running.
				Ui.Item(form, "txtAuto").Text = "";
				Ui.Answer("Cancel");
				Ui.Click(form, "cmdNew");
				Assert.Equal(2, form.Settings.Count());
				Assert.True(Ui.Pump(() => Ui.Item(form, "txtAuto").Text != "", 3));

				// Answering No discards the open view. One page remains, and the first page tab,
				// at index 2 after All and Browser, reads Untitled.
				Ui.Answer("No");
				Ui.Click(form, "cmdNew");
				Assert.Equal(1, form.Settings.Count());
				Assert.Equal("Untitled", Ui.Find<TabControl>(form, "Tabs").TabPages[2].Text);
			}
		}

		[Fact]
		public void OpenAndSaveGoThroughTheirDialogs()
		{
			string dir = Ui.Dir();
			string file = Ui.View(dir, 6, "One|a", "Two|b");
			using (frmMain form = Ui.Start())
			{
				// Opening puts the file name in the caption's brackets and rebuilds the tabs, with
				// page titles starting at index 2.
				Ui.Answer("Open", Ui.FileName(file));
				Ui.Click(form, "cmdOpen");
				Assert.Equal("MiltiScreen Web Viewer [view.mwv]", form.Text);
				Assert.Equal(new[] { "One", "Two" }, Ui.Find<TabControl>(form, "Tabs").TabPages.Cast<TabPage>().Skip(2).Select(t => t.Text));
				Assert.Equal(2, Ui.Find<FlowLayoutPanel>(form, "Views").Controls.Count);

				// A view with no pages yields zero thumbnails. Adding one page in the Configure
				// View dialog and confirming with OK brings the count back to 1.
				Ui.Answer("Open", Ui.FileName(Ui.View(Ui.Dir(), 6)));
				Ui.Click(form, "cmdOpen");
				Assert.Equal("Total URL's: 0", Ui.Item(form, "txtItems").Text);
				Assert.Empty(Ui.Find<FlowLayoutPanel>(form, "Views").Controls.Cast<Control>());
				Ui.Answer("OK", box => Ui.Find<Button>(box, "cmdAdd").PerformClick());
				Ui.Click(form, "cmdSettings");
				Assert.Equal("Total URL's: 1", Ui.Item(form, "txtItems").Text);
			}
			string saved = Path.Combine(dir, "new.mwv");
			using (frmMain form = Ui.Start())
			{
				// Saving an untitled view asks for a name. The second save goes straight to that
				// file and must leave the earlier copy as a .bak beside it.
				Ui.Answer("Save", Ui.FileName(saved));
				Ui.Click(form, "cmdSave");
				Assert.Equal("MiltiScreen Web Viewer [new.mwv]", form.Text);
				Ui.Click(form, "cmdSave");
				Assert.True(File.Exists(saved) && File.Exists(saved + ".bak"));
			}
		}

		[Fact]
		public void ConfigureViewAppliesOnlyOnOk()
		{
			using (frmMain form = Ui.Start())
			{
				// In the dialog, Add selects the new last row. The title and URL typed next
				// therefore land on page index 1 through frmConfig's text-changed handlers.
				Action<Form> edit = box =>
				{
					Ui.Find<Button>(box, "cmdAdd").PerformClick();
					Ui.Find<TextBox>(box, "txtTitle").Text = "News";
					Ui.Find<TextBox>(box, "txtURL").Text = "http://localhost/news";
					Ui.Find<NumericUpDown>(box, "numScreens").Value = 3;
					Ui.Find<ComboBox>(box, "cboView").SelectedIndex = 1;
				};
				// Cancel must discard every edit: the view keeps one page and 6 screens.
				Ui.Answer("Cancel", edit);
				Ui.Click(form, "cmdSettings");
				Assert.Equal(1, form.Settings.Count());
				Assert.Equal(6, form.Settings.Screens);

				// OK applies the edits: view index 1 becomes ViewMode 2, and the new page's tab
				// sits at 3. The first thumbnail is expected to be 640 wide.
				Ui.Answer("OK", edit);
				Ui.Click(form, "cmdSettings");
				Assert.Equal("http://localhost/news", form.Settings.GetURL(1).URL);
				Assert.Equal(3, form.Settings.Screens);
				Assert.Equal(2, form.Settings.ViewMode);
				Assert.Equal("News", Ui.Find<TabControl>(form, "Tabs").TabPages[3].Text);
				Assert.Equal("Total URL's: 2", Ui.Item(form, "txtItems").Text);
				Assert.Equal(640, Thumb(form, 0).Width);
			}
		}

		[Fact]
		public void RefreshAllSnapshotsEachPageFromItsOwnDocument()
		{
			// 400 repeats give 2,400 characters, enough for the first page to ink its upper 600
			// rows. The second page has no content and must show no ink.
			string words = string.Concat(Enumerable.Repeat("words ", 400));
			using (frmMain form = Ui.Start(Ui.View(Ui.Dir(), 6, "First|" + words, "Second|")))
			{
				Ui.Click(form, "cmdRefreshAll");
				// Waits on the second page alone, so the first must already have its shot by then.
				// Rows 675 to 720 must carry dark blue in both shots, and the thumbnail must show
				// the shot at full size.
				Assert.True(Ui.Pump(() => form.Settings.GetURL(1).ScreenShot != null, 10));
				Bitmap first = form.Settings.GetURL(0).ScreenShot;
				Bitmap second = form.Settings.GetURL(1).ScreenShot;
				Assert.True(Any(first, 0, 600, Ink));
				Assert.False(Any(second, 0, 600, Ink));
				Assert.True(Any(first, 675, 720, DarkBlue) && Any(second, 675, 720, DarkBlue));
				Assert.Equal(second.Size, Thumb(form, 1).Image.Size);
			}
		}

		[Fact]
		public void RefreshOneLoadsThePageOnItsTab()
		{
			using (frmMain form = Ui.Start(Ui.View(Ui.Dir(), 6, "One|a")))
			{
				// Tab 2 is the first page. Its title appears in the status text as soon as the
				// refresh starts, and the shot comes out 960 by 720.
				Ui.Find<TabControl>(form, "Tabs").SelectedIndex = 2;
				Ui.Click(form, "cmdRefreshOne");
				Assert.Equal("Refreshing One...", Ui.Item(form, "txtStatus").Text);
				Assert.True(Ui.Pump(() => form.Settings.GetURL(0).ScreenShot != null, 5));
				Assert.Equal(new Size(960, 720), Thumb(form, 0).Image.Size);
			}
		}

		[Fact]
		public void AutoRefreshCountsDown()
		{
			using (frmMain form = Ui.Start())
			{
				// The default view counts down from 5 minutes while the status stays Ready.
				Assert.True(Ui.Pump(() => Ui.Item(form, "txtAuto").Text != "", 3));
				Assert.Equal("Auto Refreshing in 5 mins.", Ui.Item(form, "txtAuto").Text);
				Assert.Equal("Ready.", Ui.Item(form, "txtStatus").Text);
			}
		}

		[Fact]
		public void StartStopScrollsTheThumbnails()
		{
			using (frmMain form = Ui.Start(Ui.View(Ui.Dir(), 2, "A|", "B|", "C|")))
			{
				// Each page gets a distinct solid 4 by 3 shot, so a thumbnail's source page can be
				// told from one pixel.
				Color[] colours = { Color.Red, Color.Green, Color.Blue };
				for (int i = 0; i < 3; i++)
				{
					form.Settings.GetURL(i).ScreenShot = new Bitmap(4, 3);
					using (Graphics g = Graphics.FromImage(form.Settings.GetURL(i).ScreenShot)) g.Clear(colours[i]);
				}
				string[] files = { "cmdNew", "cmdOpen", "cmdSave", "cmdSettings" };

				// Playing locks the file commands. With two screens over three pages, thumbnail 0
				// is expected to show page 1 (green) and thumbnail 1 page 2 (blue), one page on
				// from their positions. Pausing unlocks the commands.
				Ui.Click(form, "cmdPlayPause");
				Assert.All(files, name => Assert.False(Ui.Item(form, name).Enabled));
				Assert.True(Ui.Pump(() => Thumb(form, 0).Image.Size.Width == 4, 7));
				Assert.Equal(Color.Green.ToArgb(), ((Bitmap)Thumb(form, 0).Image).GetPixel(0, 0).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Thumb(form, 1).Image).GetPixel(0, 0).ToArgb());

				Ui.Click(form, "cmdPlayPause");
				Assert.All(files, name => Assert.True(Ui.Item(form, name).Enabled));
			}
		}

		[Fact]
		public void CaptureWritesSnapshotsBesideTheSavedView()
		{
			using (frmMain form = Ui.Start())
			{
				// An untitled view has no folder to write into. Capture must answer with a dialog
				// and leave no .jpg in the working folder.
				form.Settings.GetURL(0).ScreenShot = new Bitmap(4, 3);
				bool refused = false;
				Ui.Answer("OK", box => refused = true);
				Ui.Click(form, "cmdCapture");
				Assert.True(refused);
				Assert.Empty(Directory.GetFiles(Environment.CurrentDirectory, "*.jpg"));
			}

			string dir = Ui.Dir();
			using (frmMain form = Ui.Start(Ui.View(dir, 6, "One|a", "Two|b")))
			{
				// On the All tab every page's shot is written beside view.mwv, named view-, the
				// page index and two six-digit groups. Sorting by name puts page 0 first.
				Ui.Click(form, "cmdRefreshAll");
				Assert.True(Ui.Pump(() => form.Settings.GetURL(1).ScreenShot != null, 10));
				Ui.Answer("OK");
				Ui.Click(form, "cmdCapture");
				string[] shots = Directory.GetFiles(dir, "*.jpg").Select(Path.GetFileName).OrderBy(n => n).ToArray();
				Assert.Equal(2, shots.Length);
				Assert.Matches(@"^view-0-\d{6}-\d{6}\.jpg$", shots[0]);
				Assert.Matches(@"^view-1-\d{6}-\d{6}\.jpg$", shots[1]);

				Array.ForEach(Directory.GetFiles(dir, "*.jpg"), File.Delete);
				// On a page tab only that page's shot is written; index 3 is page 1.
				Ui.Find<TabControl>(form, "Tabs").SelectedIndex = 3;
				Ui.Answer("OK");
				Ui.Click(form, "cmdCapture");
				Assert.Matches(@"^view-1-", Path.GetFileName(Directory.GetFiles(dir, "*.jpg").Single()));
			}
		}

		[Fact]
		public void FullScreenAndRestore()
		{
			using (frmMain form = Ui.Start())
			{
				// Full screen hides both strips. The restore button brings them back and then
				// hides itself.
				Ui.Click(form, "cmdFullScreen");
				Assert.False(Ui.Find<ToolStrip>(form, "toolStrip1").Visible);
				Assert.False(Ui.Find<StatusStrip>(form, "statusStrip1").Visible);

				Ui.Find<Button>(form, "cmdRestore").PerformClick();
				Assert.True(Ui.Find<ToolStrip>(form, "toolStrip1").Visible);
				Assert.True(Ui.Find<StatusStrip>(form, "statusStrip1").Visible);
				Assert.False(Ui.Find<Button>(form, "cmdRestore").Visible);
			}
		}

		[Fact]
		public void AboutShowsNameAndVersion()
		{
			using (frmMain form = Ui.Start())
			{
				string text = null;
				// Reads both labels while the dialog is open. Once OK closes it, no frmAbout may
				// remain among the open forms.
				Ui.Answer("OK", box => text = Ui.Find<Label>(box, "lblName").Text + " " + Ui.Find<Label>(box, "lblVersion").Text);
				Ui.Click(form, "cmdAbout");
				Assert.Equal("MultiScreen Web Viewer Version " + typeof(frmMain).Assembly.GetName().Version, text);
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmAbout);
			}
		}

		[Fact]
		public void BrowserGoesEntersAndGoesBack()
		{
			string dir = Ui.Dir();
			string one = Ui.Page(dir, "one", "first"), two = Ui.Page(dir, "two", "second");
			using (frmMain form = Ui.Start())
			{
				ToolStripTextBox url = (ToolStripTextBox)Ui.Item(form, "txtURL");
				Control browser = Ui.Find<Control>(form, "Browse");
				// The address box must have a real width before text is typed into it.
				Assert.True(url.Width > 0);
				url.Text = one;
				Ui.Click(form, "cmdGo");
				// A loaded page's title becomes the browser's Text, so "one" marks the first file
				// as loaded.
				Assert.True(Ui.Pump(() => browser.Text == "one", 5));

				url.Text = two;
				// OnKeyPress is protected, so reflection raises a Return key press on the hosted
				// TextBox, navigating as Enter would.
				typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(url.TextBox, new object[] { new KeyPressEventArgs('\r') });
				Assert.True(Ui.Pump(() => browser.Text == "two", 5));

				// Going back must restore the first address into the box.
				Ui.Click(form, "cmdBack");
				Assert.True(Ui.Pump(() => url.Text == one, 5));
			}
		}

		[Fact]
		public void FavouritesAreAddedOnceSortedAndSaved()
		{
			string file = Ui.View(Ui.Dir(), 6, "One|a");
			using (frmMain form = Ui.Start(file))
			{
				ToolStripSplitButton favs = (ToolStripSplitButton)Ui.Item(form, "cmdFavs");
				ToolStripItem url = Ui.Item(form, "txtURL");
				url.Text = "http://localhost/b";
				// Adding b twice and then a must give one entry each, sorted with a before b.
				favs.PerformButtonClick();
				favs.PerformButtonClick();
				url.Text = "http://localhost/a";
				favs.PerformButtonClick();
				Assert.Equal(new[] { "http://localhost/a", "http://localhost/b" }, favs.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

				// Picking an entry puts its address into the box. After saving, reopening the file
				// must restore the same sorted list.
				favs.DropDownItems[1].PerformClick();
				Assert.Equal("http://localhost/b", url.Text);
				Ui.Click(form, "cmdSave");
			}
			using (frmMain form = Ui.Start(file))
			{
				ToolStripSplitButton favs = (ToolStripSplitButton)Ui.Item(form, "cmdFavs");
				Assert.Equal(new[] { "http://localhost/a", "http://localhost/b" }, favs.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
			}
		}
	}
}
