// A plain stand-in for the Gecko browser engine (Skybound.Gecko), a renderer that no package
// registry serves here. It renders nothing: it reads the document at a file: URL, or at an http:
// URL on this machine (localhost, 127.0.0.1), takes its <title> as Text and paints the
// document's plain text. Any other host completes as an error page without opening a
// connection. Only the members that MultiScreen Web Viewer calls are here.
namespace Skybound.Gecko
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	public enum GeckoLoadFlags
	{
		None = 0,
		BypassCache = 1
	}

	public class GeckoProgressEventArgs : EventArgs
	{
	}

	public delegate void GeckoProgressEventHandler(object sender, GeckoProgressEventArgs e);

	public class GeckoWebBrowser : Control
	{
		public event EventHandler DocumentCompleted;
		public event GeckoProgressEventHandler ProgressChanged;

		private List<string> history = new List<string>();
		private int current = -1;
		private string page = "";
		private bool busy = false;
		// Loads run from the message loop, as a real engine's do, never inside Navigate.
		private Timer loader = new Timer();

		public GeckoWebBrowser()
		{
			BackColor = Color.White;
			loader.Interval = 1;
			loader.Tick += new EventHandler(Load);
		}

		public Uri Url { get; private set; }

		public bool IsBusy { get { return busy; } }

		public bool CanGoBack { get { return current > 0; } }

		public bool CanGoForward { get { return current < history.Count - 1; } }

		public void Navigate(string url)
		{
			Navigate(url, GeckoLoadFlags.None);
		}

		public void Navigate(string url, GeckoLoadFlags flags)
		{
			history.RemoveRange(current + 1, history.Count - current - 1);
			history.Add(url);
			current = history.Count - 1;
			Start();
		}

		public void Reload()
		{
			Reload(GeckoLoadFlags.None);
		}

		public void Reload(GeckoLoadFlags flags)
		{
			if (current >= 0) Start();
		}

		public void GoBack()
		{
			if (CanGoBack) { current--; Start(); }
		}

		public void GoForward()
		{
			if (CanGoForward) { current++; Start(); }
		}

		public void Stop()
		{
			loader.Stop();
			busy = false;
		}

		private void Start()
		{
			busy = true;
			loader.Stop();
			loader.Start();
		}

		private void Load(object sender, EventArgs e)
		{
			loader.Stop();
			if (ProgressChanged != null) ProgressChanged(this, new GeckoProgressEventArgs());

			string address = history[current];
			Uri url;
			Url = Uri.TryCreate(address, UriKind.Absolute, out url) ? url : new Uri("about:blank");
			string document = Read(address);
			Match title = Regex.Match(document, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			Text = title.Success ? WebUtility.HtmlDecode(title.Groups[1].Value).Trim() : "";
			string body = Regex.Replace(document, "<(head|script|style)[^>]*>.*?</\\1>|<[^>]*>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			page = WebUtility.HtmlDecode(Regex.Replace(body, "\\s+", " ")).Trim();
			busy = false;
			Invalidate();
			if (DocumentCompleted != null) DocumentCompleted(this, EventArgs.Empty);
		}

		/// <summary>
		/// The document's source, or the error's text when it can't be read.
		/// </summary>
		private static string Read(string address)
		{
			try
			{
				Uri url = new Uri(address);
				if (url.IsFile) return File.ReadAllText(url.LocalPath);
				if (url.Scheme == "about") return "";
				if (url.Scheme != Uri.UriSchemeHttp || !url.IsLoopback)
					return "Cannot reach " + url.Host + ": this machine has no network.";
				using (WebClient client = new WebClient())
				{
					client.Proxy = null;
					return client.DownloadString(url);
				}
			}
			catch (Exception error)
			{
				return error.Message;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Brush ink = new SolidBrush(ForeColor))
			{
				e.Graphics.DrawString(page, Font, ink, ClientRectangle);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) loader.Dispose();
			base.Dispose(disposing);
		}
	}
}
