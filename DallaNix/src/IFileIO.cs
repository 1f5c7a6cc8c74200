namespace DallaNix
{
    /// <summary>
    /// A common interface for saving/loading simple text values to a file.
    /// </summary>
    public interface IFileIO
    {
        /// <summary>
        /// Saves the text to the specified filename.
        /// </summary>
        /// <param name="filename">The location for the output file.</param>
        /// <param name="text">The text to store in the file.</param>
        void SaveText(string filename, string text);

        /// <summary>
        /// Loads the text from the specified filename.
        /// </summary>
        /// <param name="filename">The file to load from.</param>
        /// <returns>The text contained in the file.</returns>
        string LoadText(string filename);
    }
}
