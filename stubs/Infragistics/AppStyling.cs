// Stands in for Infragistics.Win.AppStyling.StyleManager: style files are not read; the built-in WinForms look stays.
using System.IO;

namespace Infragistics.Win.AppStyling
{
    public static class StyleManager
    {
        /// <summary>Says whether the style file exists; loads nothing and changes nothing either way.</summary>
        public static bool Load(string fileName)
        {
            return !string.IsNullOrEmpty(fileName) && File.Exists(fileName);
        }
    }
}
