using System;
using System.IO;

namespace DallaNix.Droid
{
    public class FileIO : IFileIO
    {
        public void SaveText(string filename, string text)
        {
            // The save folder and the load folder are taken from the same special folder.
            var path = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var filePath = Path.Combine(path, filename);
            File.WriteAllText(filePath, text);
        }

        public string LoadText(string filename)
        {

            var path = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var filePath = Path.Combine(path, filename);
            return File.ReadAllText(filePath);
        }
    }
}
