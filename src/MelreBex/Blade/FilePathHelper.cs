namespace MelreBex.Blade.FileAPI
{
    public static class FilePathHelper
    {
        /// <summary>
        /// The last part of a path with '/' or '\' separators, without its extension.
        /// </summary>
        public static string GetFileNameWithoutExtension(string path)
        {
            if (path == null)
            {
                return null;
            }
            string name = path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            int dot = name.LastIndexOf('.');
            return dot < 0 ? name : name.Substring(0, dot);
        }
    }
}
