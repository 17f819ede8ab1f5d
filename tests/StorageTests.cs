/*
 * Checks that MSWConfig round-trips a view through Save and Open, keeps the prior file as .bak,
 * and fails on a missing, unnamed or malformed file.
 */
namespace MultiScreenWeb.Tests
{
	using System.IO;
	using MultiScreenWeb.Storage;
	using Xunit;

	public class StorageTests
	{
		[Fact]
		public void SaveKeepsThePreviousAsBakAndOpenReadsItBack()
		{
			string file = Path.Combine(Ui.Dir(), "v.mwv");
			MSWConfig view = new MSWConfig();
			view.Filename = file;
			view.Screens = 4;
			view.ViewMode = 2;
			view.Refresh = 7;
			view.GetURL(0).URL = "http://localhost/?a=1&b=2";
			view.InsertNew().Title = "A & B";
			view.Favourites.Add("http://localhost/fav");
			Assert.True(view.Save());
			// The second Save finds the first file on disk, so the .bak opened below holds Screens
			// 4.
			view.Screens = 5;
			Assert.True(view.Save());

			MSWConfig back = new MSWConfig();
			Assert.True(back.Open(file));
			// Count is 2: the entry at index 0 plus the one InsertNew added.
			Assert.Equal(new[] { 5, 2, 7, 2 }, new[] { back.Screens, back.ViewMode, back.Refresh, back.Count() });
			Assert.Equal("http://localhost/?a=1&b=2", back.GetURL(0).URL);
			Assert.Equal("A & B", back.GetURL(1).Title);
			Assert.Equal(new[] { "http://localhost/fav" }, back.Favourites);

			MSWConfig previous = new MSWConfig();
			Assert.True(previous.Open(file + ".bak"));
			Assert.Equal(4, previous.Screens);

			Assert.False(new MSWConfig().Open(file + ".missing"));
			// With no Filename set, Save returns false.
			Assert.False(new MSWConfig().Save());
		}

		[Fact]
		public void OpenOfABrokenFileFailsAndResets()
		{
			string file = Path.Combine(Ui.Dir(), "broken.mwv");
			// Unclosed elements make Open fail and reset to defaults: no filename, 6 screens, one
			// entry.
			File.WriteAllText(file, "<settings><general>");
			MSWConfig view = new MSWConfig();
			view.InsertNew();
			view.Screens = 9;
			Assert.False(view.Open(file));
			Assert.Null(view.Filename);
			Assert.Equal(6, view.Screens);
			Assert.Equal(1, view.Count());
		}
	}
}
