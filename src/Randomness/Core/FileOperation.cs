using System.IO;

namespace Randomness.Core
{
    public class FileOperation
    {
        /// <summary>
        /// Returns the whole text of the file at path.
        /// </summary>
        public string GetAllText(string path)
        {
            return File.ReadAllText(path);
        }
    }
}
