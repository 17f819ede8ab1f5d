/*
 * Keeps settings in an in-memory XML document under a settings root, loads them from a file and
 * saves them back to a remembered path. Values are read and written by paths below the root. A
 * failed load leaves an empty root, and writing to a missing path creates the elements along it.
 */
using System;
using System.Xml;

namespace MultiScreenWeb.Storage
{
    public class ConfigFile
    {
        /// <summary>
        /// With no resolver, external resources such as DTDs are not fetched during loading.
        /// </summary>
        private XmlDocument xmlDocument = new XmlDocument { XmlResolver = null };

        public string documentPath = "";
        /// <summary>
        /// Any load failure gives an empty root, but the path is still stored, so a later Write()
        /// creates that file.
        /// </summary>
        public ConfigFile(string FileName)
        {
            try
            {
                xmlDocument.Load(FileName);
            }
            catch
            {
                xmlDocument.LoadXml("<settings></settings>");
            }
            documentPath = FileName;
        }

        /// <summary>
        /// Returns false on a failed load, after resetting to an empty root while keeping the path.
        /// </summary>
        public bool Read(string FileName)
        {
            documentPath = FileName;
            try
            {
                xmlDocument.Load(FileName);
            }
            catch
            {
                xmlDocument.LoadXml("<settings></settings>");
                return false;
            }
            return true;
        }

        public ConfigFile()
        {
            xmlDocument.LoadXml("<settings></settings>");
            documentPath = "";
        }

        public void Reset()
        {

            xmlDocument.LoadXml("<settings></settings>");
        }

        public int GetSetting(string xPath, int defaultValue)
        {
            // A stored value that is not an integer makes the conversion throw.
            return Convert.ToInt32(GetSetting(xPath, Convert.ToString(defaultValue)));
        }

        public void PutSetting(string xPath, int value)
        {
            PutSetting(xPath, Convert.ToString(value));
        }

        public string GetSetting(string xPath, string defaultValue)
        {
            // Only the first match is used, so "window/width" reads settings/window/width.
            XmlNode node = xmlDocument.SelectSingleNode("settings/" + xPath);
            if (node != null)
            {
                return node.InnerText;
            }
            else
            {
                return defaultValue;
            }
        }

        public void PutSetting(string xPath, string value)
        {
            XmlNode node = xmlDocument.SelectSingleNode("settings/" + xPath);
            if (node == null)
            {
                node = createMissingNode("settings/" + xPath);
            }
            node.InnerText = value;
        }

        public void Write(string FileName)
        {
            documentPath = FileName;
            Write();
        }

        public void Write()
        {
            xmlDocument.Save(documentPath);
        }

        private XmlNode createMissingNode(string xPath)
        {
            // For "settings/window/width" the levels checked are settings, settings/window and
            // settings/window/width; each missing one is appended to its parent as an empty
            // element, then the walk moves down into it.
            string[] levels = xPath.Split('/');
            string traverser = "";
            XmlNode existing = null;
            XmlNode parent = xmlDocument.SelectSingleNode("settings");
            foreach (string level in levels)
            {
                traverser = traverser + level;
                existing = xmlDocument.SelectSingleNode(traverser);
                if (existing == null)
                {
                    parent.InnerXml = parent.InnerXml + "<" + level + "></" + level + ">";
                }
                parent = xmlDocument.SelectSingleNode(traverser);
                traverser = traverser + "/";
            }
            // The deepest element on the path is returned for the caller to fill.
            return parent;

        }
    }
}
