// Stand-in for the host's customization files. A file holds one temporary override a line, in
// the form UpOverrideMacroID=ShortcutKey (for example AMID_TOGGLE_STRETCH_MODE_UP=Shift+F2);
// blank lines are skipped. README.md describes the format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Customization
{
    public static class MainForm
    {
        public static string MainCUIPath { get; set; } = string.Empty;

        // The value that stands for no enterprise file.
        public static string EnterpriseCUIPath { get; set; } = "..cui";
    }

    public class Document
    {
        /// <summary>
        /// Reads the file at path; where it does not exist, CUIFile is null.
        /// </summary>
        public Document(string path)
        {
            if (File.Exists(path))
                CUIFile = new CustomizationSection(File.ReadAllLines(path));
        }

        public CustomizationSection CUIFile { get; }
    }

    public class CustomizationSection
    {
        internal CustomizationSection(string[] lines)
        {
            MenuGroup = new MenuGroup();
            foreach (string line in lines)
            {
                if (line.Trim().Length == 0)
                    continue;
                int equals = line.IndexOf('=');
                if (equals < 0)
                    throw new FormatException("A temporary override is MacroID=ShortcutKey: " + line);
                MenuGroup.TemporaryOverrides.Add(new TemporaryOverride(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim()));
            }
        }

        public MenuGroup MenuGroup { get; }
    }

    public class MenuGroup
    {
        public TemporaryOverrideCollection TemporaryOverrides { get; } = new TemporaryOverrideCollection();
    }

    public class TemporaryOverrideCollection
    {
        readonly List<TemporaryOverride> overrides = new List<TemporaryOverride>();

        internal void Add(TemporaryOverride tuOverride)
        {
            overrides.Add(tuOverride);
        }

        public int Count
        {
            get { return overrides.Count; }
        }

        public TemporaryOverride this[int index]
        {
            get { return overrides[index]; }
        }
    }

    public class TemporaryOverride
    {
        internal TemporaryOverride(string upMacroID, string shortcutKey)
        {
            UpOverride = new OverrideItem(upMacroID);
            OverrideShortcutKey = shortcutKey;
        }

        public string OverrideShortcutKey { get; }

        public OverrideItem UpOverride { get; }
    }

    public class OverrideItem
    {
        internal OverrideItem(string macroID)
        {
            MacroID = macroID;
        }

        public string MacroID { get; }
    }

    public static class KeyClassifier
    {
        /// <summary>
        /// Key text such as "Shift+F2" to its key code.
        /// </summary>
        public static Keys ParseOverrideKeyString(string keyText)
        {
            return (Keys)new KeysConverter().ConvertFromInvariantString(keyText);
        }
    }
}
