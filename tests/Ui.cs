namespace MultiScreenWeb.Tests
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using MultiScreenWeb.Storage;

	/// <summary>
	/// Drives frmMain as a user does: toolbar items by name, modal boxes answered from a timer.
	/// </summary>
	static class Ui
	{
		/// <summary>frmMain as Program starts it, on the view in file, if any.</summary>
		public static frmMain Start(string file = null)
		{
			frmMain form = new frmMain();
			if (file != null) form.Settings.Open(file);
			form.Show();
			Pump(100);
			return form;
		}

		/// <summary>A view file of pages written as files here, each "title|body".</summary>
		public static string View(string dir, int screens, params string[] pages)
		{
			MSWConfig view = new MSWConfig();
			view.Screens = screens;
			view.Refresh = 1;
			view.Filename = Path.Combine(dir, "view.mwv");
			view.DeleteURL(0);
			for (int i = 0; i < pages.Length; i++)
			{
				URLItem url = view.InsertNew();
				url.Title = pages[i].Split('|')[0];
				url.URL = Page(dir, "page" + i, pages[i].Split('|')[1]);
			}
			view.Save();
			return view.Filename;
		}

		public static string Page(string dir, string name, string body)
		{
			string file = Path.Combine(dir, name + ".html");
			File.WriteAllText(file, "<html><head><title>" + name + "</title></head><body>" + body + "</body></html>");
			return new Uri(file).AbsoluteUri;
		}

		public static string Dir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "msw-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}

		public static ToolStripItem Item(Control root, string name)
		{
			foreach (Control child in root.Controls)
			{
				ToolStrip strip = child as ToolStrip;
				ToolStripItem item = (strip != null && strip.Items.ContainsKey(name)) ? strip.Items[name] : Item(child, name);
				if (item != null) return item;
			}
			return null;
		}

		public static void Click(Control root, string name)
		{
			Item(root, name).PerformClick();
		}

		/// <summary>Runs the message loop until done() holds or seconds pass.</summary>
		public static bool Pump(Func<bool> done, double seconds)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done())
			{
				if (watch.Elapsed.TotalSeconds > seconds) return false;
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			return true;
		}

		public static void Pump(int ms)
		{
			Pump(() => false, ms / 1000.0);
		}

		/// <summary>
		/// Answers the next modal box: act on it, then click its button of that text.
		/// </summary>
		public static void Answer(string button, Action<Form> act = null)
		{
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += (s, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (box == null) return;
				timer.Stop();
				if (act != null) act(box);
				box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
			};
			timer.Start();
		}

		/// <summary>Types path as the file name of a file dialog.</summary>
		public static Action<Form> FileName(string path)
		{
			return box => box.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
		}
	}
}
