// Stand-in for the online content server: keeps the files in a folder, named by the environment
// variable CONTENT_SERVICE_STORE, by default ContentService under the temp directory.
using System;
using System.IO;

namespace Autodesk.AutoCADM.WebServices.ContentService
{
    public static class ContentService
    {
        static string StoredFile(string fileName)
        {
            string store = Environment.GetEnvironmentVariable("CONTENT_SERVICE_STORE");
            if (string.IsNullOrEmpty(store))
                store = Path.Combine(Path.GetTempPath(), "ContentService");
            Directory.CreateDirectory(store);
            return Path.Combine(store, fileName);
        }

        static bool Copy(string from, string to)
        {
            if (!File.Exists(from))
                return false;
            File.Copy(from, to, true);
            return true;
        }

        public static bool UploadContentFile(string filePath, string fileName)
        {
            return Copy(filePath, StoredFile(fileName));
        }

        public static bool DownloadContentFile(string filePath, string fileName)
        {
            return Copy(StoredFile(fileName), filePath);
        }

        public static bool DeleteContentFile(string fileName)
        {
            string stored = StoredFile(fileName);
            if (!File.Exists(stored))
                return false;
            File.Delete(stored);
            return true;
        }
    }
}
