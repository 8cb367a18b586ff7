/*
 * Reads whether messages are to be shown, once, on first use of the class, from an XML file in the
 * folder named by the Folder_CYRILIX_DB advanced option. The .xml file is preferred, and the
 * .settings file is read only when the .xml file is absent. If there is no folder, no file, no
 * Message element or no Show in it, ShowMessages stays false.
 */
using System;
using System.IO;
using System.Xml.Linq;

using MilaNor;

namespace MilaNor.Files
{
    public static class Settings
    {
        public static bool ShowMessages = false;

        static Settings()
        {
            string advPath = string.Empty;
            Tools.GetAdvancedOptions("Folder_CYRILIX_DB", ref advPath);

            if (!string.IsNullOrEmpty(advPath))
            {
                string settingFile = System.IO.Path.Combine(advPath, "folder_cyrilix_db.xml");
                string oldFile = System.IO.Path.Combine(advPath, "folder_cyrilix_db.settings");

                FileInfo fInfo = new FileInfo(settingFile);
                if (!fInfo.Exists)
                {
                    fInfo = new FileInfo(oldFile);
                    if (!fInfo.Exists)
                    {
                        fInfo = null;
                    }
                }

                if (fInfo != null)
                {
                    XElement root = XElement.Load(fInfo.FullName);
                    XElement message = root.Element("Message");
                    if (message != null)
                    {
                        // Convert.ToBoolean accepts "true" or "false" in any letter case; a missing Show
                        // element reads as null, which gives false.
                        ShowMessages = Convert.ToBoolean((string)message.Element("Show"));
                    }
                }
            }
        }

    }
}
