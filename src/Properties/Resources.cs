/*
 * Loads the icon and images the forms show from resources embedded in the assembly. Each getter
 * opens a new stream by name, so every call builds a new Icon or Image.
 */
using System.Drawing;
using System.IO;

namespace SnakedNetCheck.Properties
{
    /// <summary>
    /// The pictures of the forms, embedded from the Resources folder.
    /// </summary>
    internal static class Resources
    {
        internal static Icon SDicon1
        {
            get { return new Icon(load("SDicon1.ico")); }
        }

        internal static Image btn_donate_SM
        {
            get { return Image.FromStream(load("btn_donate_SM.png")); }
        }

        internal static Image lgplv3_147x51
        {
            get { return Image.FromStream(load("lgplv3_147x51.png")); }
        }

        private static Stream load(string name)
        {
            // The namespace path is put in front of the name, so "SDicon1.ico" is looked up as
            // "SnakedNetCheck.Properties.SDicon1.ico".
            return typeof(Resources).Assembly.GetManifestResourceStream("SnakedNetCheck.Properties." + name);
        }
    }
}
