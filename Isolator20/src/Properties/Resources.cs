using System.Drawing;

namespace Isolator_2._0.Properties
{
    /// <summary>
    /// The form's image resources. _4 is the picture shown when the logger is lost; its art is
    /// not in the sources, so it is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap _4
        {
            get { return new Bitmap(64, 56); }
        }
    }
}
