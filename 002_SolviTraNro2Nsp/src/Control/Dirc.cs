using System.IO;

namespace SolviTra.Control
{
    /// <summary>
    /// Folders of the build. The layout is the one the WPF part builds in (Nro_Loader/temp/ with
    /// logo/ under it), placed under the user's temp folder.
    /// </summary>
    public static class Dirc
    {
        /// <summary>
        /// The build folder's logo folder. It ends in a separator, since callers append file names.
        /// </summary>
        public static readonly string logoPath = Path.Combine(Path.GetTempPath(), "Nro_Loader", "temp", "logo") + Path.DirectorySeparatorChar;
    }
}
