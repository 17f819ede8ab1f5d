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
		private static PictureBox Thumb(frmMain form, int i)
		{
			return (PictureBox)Ui.Find<FlowLayoutPanel>(form, "Views").Controls[i];
		}

		/// <summary>Whether some pixel in rows top to bottom (every third sampled) is of that kind.</summary>
		private static bool Any(Bitmap shot, int top, int bottom, Func<Color, bool> kind)
		{
			for (int y = top; y < bottom; y += 3)
				for (int x = 0; x < shot.Width; x += 3)
					if (kind(shot.GetPixel(x, y))) return true;
			return false;
		}

		private static bool Ink(Color c) { return c.R < 90 && c.G < 90 && c.B < 90; }

		private static bool DarkBlue(Color c) { return c.B > 100 && c.R < 90 && c.G < 90; }

		[Fact]
		public void StartShowsTheUntitledView()
		{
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
		public void OpenAndSaveGoThroughTheirDialogs()
		{
			string dir = Ui.Dir();
			string file = Ui.View(dir, 6, "One|a", "Two|b");
			using (frmMain form = Ui.Start())
			{
				Ui.Answer("Open", Ui.FileName(file));
				Ui.Click(form, "cmdOpen");
				Assert.Equal("MiltiScreen Web Viewer [view.mwv]", form.Text);
				Assert.Equal(new[] { "One", "Two" }, Ui.Find<TabControl>(form, "Tabs").TabPages.Cast<TabPage>().Skip(2).Select(t => t.Text));
				Assert.Equal(2, Ui.Find<FlowLayoutPanel>(form, "Views").Controls.Count);
			}
			string saved = Path.Combine(dir, "new.mwv");
			using (frmMain form = Ui.Start())
			{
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
				Action<Form> edit = box =>
				{
					Ui.Find<Button>(box, "cmdAdd").PerformClick();
					Ui.Find<TextBox>(box, "txtTitle").Text = "News";
					Ui.Find<TextBox>(box, "txtURL").Text = "http://localhost/news";
					Ui.Find<NumericUpDown>(box, "numScreens").Value = 3;
					Ui.Find<ComboBox>(box, "cboView").SelectedIndex = 1;
				};
				Ui.Answer("Cancel", edit);
				Ui.Click(form, "cmdSettings");
				Assert.Equal(1, form.Settings.Count());
				Assert.Equal(6, form.Settings.Screens);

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
		public void CaptureWritesSnapshotsBesideTheSavedView()
		{
			using (frmMain form = Ui.Start())
			{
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
				Ui.Click(form, "cmdRefreshAll");
				Assert.True(Ui.Pump(() => form.Settings.GetURL(1).ScreenShot != null, 10));
				Ui.Answer("OK");
				Ui.Click(form, "cmdCapture");
				string[] shots = Directory.GetFiles(dir, "*.jpg").Select(Path.GetFileName).OrderBy(n => n).ToArray();
				Assert.Equal(2, shots.Length);
				Assert.Matches(@"^view-0-\d{6}-\d{6}\.jpg$", shots[0]);
				Assert.Matches(@"^view-1-\d{6}-\d{6}\.jpg$", shots[1]);

				Array.ForEach(Directory.GetFiles(dir, "*.jpg"), File.Delete);
				Ui.Find<TabControl>(form, "Tabs").SelectedIndex = 3;
				Ui.Answer("OK");
				Ui.Click(form, "cmdCapture");
				Assert.Matches(@"^view-1-", Path.GetFileName(Directory.GetFiles(dir, "*.jpg").Single()));
			}
		}

		[Fact]
		public void AboutShowsNameAndVersion()
		{
			using (frmMain form = Ui.Start())
			{
				string text = null;
				Ui.Answer("OK", box => text = Ui.Find<Label>(box, "lblName").Text + " " + Ui.Find<Label>(box, "lblVersion").Text);
				Ui.Click(form, "cmdAbout");
				Assert.Equal("MultiScreen Web Viewer Version " + typeof(frmMain).Assembly.GetName().Version, text);
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmAbout);
			}
		}
	}
}
