/*
 * Keeps a screen count, view mode, refresh value, an ordered list of URL items and a list of
 * favourite strings, and moves them to and from a file through a ConfigFile addressed by
 * slash-separated keys. Open reads the counts first and then that many numbered entries; Save
 * writes the counts and entries, moves any existing file to a .bak copy and then writes. CloneFrom
 * builds an independent copy with its own item objects and bitmaps. Reset and InsertNew seed items
 * with the same default title and URL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace MultiScreenWeb.Storage
{
    public class MSWConfig
    {
        public int Screens;
        public int ViewMode;
        public int Refresh;
        public string Filename;
        /// <summary>
        /// Holds only URLItem objects, since GetURL casts each entry to URLItem.
        /// </summary>
        private ArrayList URLs = new ArrayList();
        private ConfigFile XML = new ConfigFile();
        public List<string> Favourites = new List<string>();

        public MSWConfig()
        {
            Reset();
        }

        //Import all data from the source leaving references to 
        //classes not being shared
        public MSWConfig(MSWConfig Source)
        {
            CloneFrom(Source);
        }

        public void Reset()
        {
            Screens = 6;
            ViewMode = 1;
            Refresh = 30;
            Filename = null;
            // After Reset, Count() is 1 because exactly one default item is added. Favourites is
            // left as it was.
            URLs.Clear();
            URLItem uItem = new URLItem();
            uItem.Title = "Untitled";
            uItem.URL = "http://www.google.com/";
            URLs.Add(uItem);
        }
        //Import all data from the source leaving references to 
        //classes not being shared
        public void CloneFrom(MSWConfig Source)
        {
            Screens = Source.Screens;
            ViewMode = Source.ViewMode;
            Refresh = Source.Refresh;
            Filename = Source.Filename;
            URLs.Clear();
            for (int i = 0; i < Source.Count(); i++)
            {
                URLItem uItem = new URLItem();
                URLItem suItem = Source.GetURL(i);
                uItem.URL = suItem.URL;
                uItem.LastRefresh = suItem.LastRefresh;
                // The screenshot is copied into a new Bitmap, so disposing one config's image
                // leaves the other's intact.
                if (suItem.ScreenShot != null)
                    uItem.ScreenShot = new Bitmap(suItem.ScreenShot);
                else
                    uItem.ScreenShot = null;
                uItem.Title = suItem.Title;
                URLs.Add(uItem);
            }
            Favourites.Clear();
            foreach (string s in Source.Favourites)
            {
                Favourites.Add((string)s.Clone());
            }
        }

        public URLItem InsertNew()
        {
            URLItem uItem = new URLItem();
            uItem.Title = "Untitled";
            uItem.URL = "http://www.google.com/";
            URLs.Add(uItem);
            return uItem;
        }

        public bool Open(string sFileName)
        {
            if (!File.Exists(sFileName))
                return false;
              
            // Filename is set before the read is tried, but a failed read calls Reset, which sets
            // it back to null, so a later Save returns false.
            Filename = sFileName;
            if (XML.Read(sFileName))
            {
                Screens = XML.GetSetting("general/Screens", 6);
                ViewMode = XML.GetSetting("general/View", 1);
                Refresh = XML.GetSetting("general/Refresh", 30);
                int cnt = XML.GetSetting("general/ItemCount", 0);
                // FavCount defaults to 1, so a file without that key still yields one favourite,
                // read from Favourite/Item0 or an empty string if that key is absent too.
                int Favcnt = XML.GetSetting("general/FavCount", 1);
                URLs.Clear();
                Favourites.Clear();

                for (int i = 0; i < cnt; i++)
                {
                    URLItem uItem = new URLItem();
                    // Items are numbered from 1 while favourites start at 0: with ItemCount 2 this
                    // reads item1 and item2, matching the numbering Save writes.
                    string tmpItem = "item" + (i + 1);
                    uItem.Title = XML.GetSetting(tmpItem + "/Title", "Untitled");
                    // Only Title and URL are stored, so a loaded item has no screenshot and its
                    // LastRefresh is the time it was created here.
                    uItem.URL = XML.GetSetting(tmpItem + "/URL", "http://www.google.com/");
                    URLs.Add(uItem);
                }

                for (int i = 0; i < Favcnt; i++)
                {
                    string New = XML.GetSetting("Favourite/Item" + i, "");
                    Favourites.Add(New);
                }
            }
            else
            {
                Reset();
                return false;
            }

            return true;
        }

        public bool Save()
        {
            if (string.IsNullOrEmpty(Filename))
                return false;

            XML.documentPath = Filename;
            XML.Reset();
            XML.PutSetting("general/ItemCount", URLs.Count);
            XML.PutSetting("general/FavCount", Favourites.Count);
            XML.PutSetting("general/View", ViewMode);
            XML.PutSetting("general/Screens", Screens);
            XML.PutSetting("general/Refresh", Refresh);

            int cnt = 1;
            foreach (URLItem u in URLs)
            {
                XML.PutSetting("item" + cnt + "/Title", u.Title);
                XML.PutSetting("item" + cnt + "/URL", u.URL);
                cnt++;
            }

            cnt = 0;
            foreach (string s in Favourites)
            {
                XML.PutSetting("Favourite/Item" + cnt, s);
                cnt++;
            }
            // The previous .bak is deleted first because File.Move throws if the target exists.
            // The current file then becomes the .bak, so its contents survive if the write that
            // follows fails.
            if(File.Exists(XML.documentPath + ".bak"))
                File.Delete(XML.documentPath + ".bak");
            if(File.Exists(XML.documentPath))
                File.Move(XML.documentPath, XML.documentPath + ".bak");
            XML.Write();
            return true;
        }

        public int Count()
        {
            return URLs.Count;
        }

        public URLItem GetURL(int index)
        {
            // An out-of-range index returns null instead of throwing, so callers must check the
            // result.
            if (index < URLs.Count && index > -1)
                return (URLItem)URLs[index];

            return null;
        }

        /// <summary>
        /// Returns false and leaves the list unchanged when the index is out of range.
        /// </summary>
        public bool DeleteURL(int index)
        {
            if (index < URLs.Count && index > -1)
            {
                URLs.RemoveAt(index);
                return true;
            }

            return false;
        }
    }

    public class URLItem
    {
        public string Title;
        public string URL = "";
        public Bitmap ScreenShot;
        /// <summary>
        /// Set when the item is constructed, so a new or loaded item starts with the current time.
        /// </summary>
        public DateTime LastRefresh = DateTime.Now;

        public URLItem()
        {

        }
    }
}
