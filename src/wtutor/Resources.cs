/*
 * Provides localized UI strings through one shared Resources instance. InitializeResources reads
 * three XML files for English, Czech and user-defined text, and merges their root's child elements
 * into one list of Text entries keyed by element name. SetLanguage picks which translation Get
 * returns. InitializeResources and SetLanguage must both run before Get, or Get throws, either for
 * the unset language or because the list does not exist yet.
 */
using System.Collections.Generic;
using System.Xml;


namespace wtutor
{
    /// <summary>
    /// None is the starting state and makes Get throw; it cannot be used for lookup.
    /// </summary>
    public enum Language { English, Czech, UserDefined, None };

    public class Resources
    {
        private static Resources m_instance;
        /// <summary>
        /// Null until LoadFromXml runs; each load replaces it with a new list.
        /// </summary>
        List<Text> m_resources;
        private string m_pathEn;
        private string m_pathCs;
        private string m_pathUser;
        
        private Language m_selectedLang = Language.None;

        //--------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------
        private Resources()
        {
        }

        /// <summary>
        /// Created lazily on first access and then shared, so the language and strings set anywhere
        /// are seen by every caller.
        /// </summary>
        public static Resources Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new Resources();
                }
                
                return m_instance;
            }
        }
        
        //--------------------------------------------------------------------
        // Sets app language to be displayed.
        //--------------------------------------------------------------------
        public void SetLanguage(Language selectedLang)
        {
            m_selectedLang = selectedLang;
        }

        //--------------------------------------------------------------------
        // Gets actual app language.
        //--------------------------------------------------------------------
        public Language GetLanguage()
        {
            return m_selectedLang;
        }

        //--------------------------------------------------------------------
        // Gets string in actual language for provided resource name.
        //--------------------------------------------------------------------
        public string Get(string resourceName)
        {
            if (resourceName == null)
                throw new System.Exception("Resource was not passed to manager (null reference)");
            if (m_selectedLang == Language.None)
                throw new System.Exception("Language is not set.");

            // An unknown key yields an empty string rather than an error; if a key occurs more
            // than once, Find returns the first entry.
            if (!m_resources.Exists(x => x.Key == resourceName))
                return "";
            else
            {
                Text resource = m_resources.Find(x => x.Key == resourceName);
                // Entries the loader only partly filled can return null here: an English-only key
                // has Cs and User unset, and a Czech-only key has User unset.
                switch (m_selectedLang)
                {
                    case Language.English:
                        return resource.En;
                    case Language.Czech:
                        return resource.Cs;
                    case Language.UserDefined:
                        return resource.User;
                }
                return null;
            }
        }

        //--------------------------------------------------------------------
        // Sets Xml paths.
        //--------------------------------------------------------------------
        private void SetXmlPaths(string pathEn, string pathCs, string pathUser)
        {
            if (pathEn != null)
                m_pathEn = pathEn;
            else
                throw new System.Exception("Path to xml file with English resources not specified.");
            if (pathCs != null)
                m_pathCs = pathCs;
            else
                throw new System.Exception("Path to xml file with Czech resources not specified.");
            if (pathUser != null)
                m_pathUser = pathUser;
            else
                throw new System.Exception("Path to xml file with User defined resources not specified.");
        }

        //--------------------------------------------------------------------
        // Loads resources from Xml files.
        //--------------------------------------------------------------------
        private void LoadFromXml()
        {
            m_resources = new List<Text>();

            XmlDocument xmlDocEn = new XmlDocument();
            // With no resolver, loading does not fetch external references such as DTDs.
            xmlDocEn.XmlResolver = null;
            // All three files are loaded before any merging, so a missing or malformed file throws
            // while the new list is still empty.
            xmlDocEn.Load(m_pathEn);
            XmlDocument xmlDocCs = new XmlDocument();
            xmlDocCs.XmlResolver = null;
            xmlDocCs.Load(m_pathCs);
            XmlDocument xmlDocUser = new XmlDocument();
            xmlDocUser.XmlResolver = null;
            xmlDocUser.Load(m_pathUser);

            // English
            foreach (XmlNode node in xmlDocEn.DocumentElement.ChildNodes)
            {
                // Adds one entry per element in document order without checking names, so a
                // repeated English element adds a second entry that Get never reaches.
                Text resource = new Text(node.Name, node.InnerText);
                m_resources.Add(resource);
            }

            // Czech
            foreach (XmlNode node in xmlDocCs.DocumentElement.ChildNodes)
            {
                // Merges by element name: a key already present gets its Czech text, and a
                // Czech-only key becomes a new entry with empty English. Repeated names in this
                // file overwrite each other, so the last one wins.
                if (m_resources.Exists(x => x.Key == node.Name))
                    m_resources.Find(x => x.Key == node.Name).Cs = node.InnerText;
                else
                {
                    Text resource = new Text(node.Name, "");
                    resource.Cs = node.InnerText;
                    m_resources.Add(resource);
                }
            }

            // User
            foreach (XmlNode node in xmlDocUser.DocumentElement.ChildNodes)
            {
                if (m_resources.Exists(x => x.Key == node.Name))
                    m_resources.Find(x => x.Key == node.Name).User = node.InnerText;
                else
                {
                    Text resource = new Text(node.Name, "");
                    // Unlike the Czech pass, a user-only key gets empty strings for both other
                    // languages.
                    resource.Cs = "";
                    resource.User = node.InnerText;
                    m_resources.Add(resource);
                }
            }
        }
        
        //--------------------------------------------------------------------
        // Public function that reloads app's resources.
        //--------------------------------------------------------------------
        public bool InitializeResources()
        {
            try
            {
               // The paths are relative, so they resolve against the process's current directory.
               SetXmlPaths("resources\\languageEn.xml", "resources\\languageCs.xml", "resources\\languageUser.xml");
               LoadFromXml();
               return true;
            }
            catch (System.Exception e)
            {
                // This method never returns false: any failure in path setup or loading is
                // rethrown with the original message appended.
                throw new System.Exception("There was a problem loading XML files with resources." + e.Message);
            }
        }
    }

    /// <summary>
    /// The constructor sets only the key and English text, so Cs and User stay null until the
    /// loader assigns them.
    /// </summary>
    class Text
    {
        string m_key;
        string m_en;
        string m_cs;
        string m_user;

        public Text(string key, string en)
        {
            m_key = key;
            m_en = en;
        }
        public string Key
        {
            get { return m_key; }
            set { m_key = value; }
        }

        public string En
        {
            get { return m_en; }
            set { m_en = value; }
        }

        public string Cs
        {
            get { return m_cs; }
            set { m_cs = value; }
        }
        public string User
        {
            get { return m_user; }
            set { m_user = value; }
        }
    }
}
