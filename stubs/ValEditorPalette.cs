// Stand-in for the host's value editor palette. The host sets its flags and values; the palette
// saves the values to a .val file, one name=value a line, and prints the calls that keep nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.AutoCADM.ValEditor
{
    public static class ValEditorPalette
    {
        static string lastValFile;

        public static bool Visible { get; set; }

        public static bool VisibleOnEdit { get; set; }

        public static Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

        public static bool GetValEditorPaletteVisibility()
        {
            return Visible;
        }

        public static bool GetValEditorPaletteVisOnEdit()
        {
            return VisibleOnEdit;
        }

        public static bool SaveToValFile(string fileName)
        {
            File.WriteAllLines(fileName, Values.Select(v => v.Key + "=" + v.Value));
            lastValFile = fileName;
            return true;
        }

        /// <summary>
        /// Writes the values again to the last file saved; false when none was.
        /// </summary>
        public static bool UpdateValFile()
        {
            return lastValFile != null && SaveToValFile(lastValFile);
        }

        public static bool SaveUIInfo()
        {
            Console.WriteLine("ValEditorPalette.SaveUIInfo()");
            return true;
        }

        public static void UpdateParameterInfo()
        {
            Console.WriteLine("ValEditorPalette.UpdateParameterInfo()");
        }

        public static void RefreshGrid()
        {
            Console.WriteLine("ValEditorPalette.RefreshGrid()");
        }

        public static void Reset()
        {
            Console.WriteLine("ValEditorPalette.Reset()");
        }
    }
}
