/*
 * Holds the program's per-user settings as typed properties over the ApplicationSettingsBase
 * indexer. Each property reads and writes its value through its own name string, so renaming a
 * property without changing that string breaks the link to the stored value. All callers share one
 * synchronized instance through Default, and nothing reaches disk until Save runs. Each colour
 * default is a known colour name, which the settings machinery turns into a Color when no stored
 * value exists yet.
 */
namespace Isolator_2._0.Properties
{
    /// <summary>
    /// The user's settings: the folder of the last download and the 20 curve colours of the
    /// viewer. Saved per user by Save().
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from several threads are
        /// serialized. The wrapper is the object every caller gets, so a change made anywhere is
        /// seen everywhere and is saved with the rest.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Always returns the same instance. Values are loaded from the per-user store on first use
        /// and fall back to the attribute defaults.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Writes every setting. Mono's provider writes a setting that still holds its default
        /// as an empty value, so off Windows each one is first set to its current value.
        /// </summary>
        public override void Save()
        {
            // A directory separator other than a backslash is taken as the sign of a non-Windows
            // runtime. On Windows the loop is skipped and the base save runs unchanged.
            if (global::System.IO.Path.DirectorySeparatorChar != '\\')
            {
                foreach (global::System.Configuration.SettingsPropertyValue value in PropertyValues)
                {
                    // Assigning the value to itself marks it dirty and as no longer using its
                    // default. The provider then writes the real value, for example Red for c0,
                    // instead of an empty entry.
                    value.PropertyValue = value.PropertyValue;
                }
            }
            // Runs after the loop so that the refreshed values are the ones persisted.
            base.Save();
        }

        /// <summary>
        /// Folder of the last download. Its default is the bare string x, a relative name rather
        /// than a full folder path, and it stays that way until a folder is stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("x")]
        public string download_puth
        {
            // With no stored value, the indexer yields the default x.
            get { return ((string)(this["download_puth"])); }
            // Setting the value only changes the in-memory copy; Save must be called for it to
            // persist.
            set { this["download_puth"] = value; }
        }

        /// <summary>
        /// First of the 20 curve colours, c0 to c19, each stored under its own key. When nothing is
        /// saved, the default name Red is converted to Color.Red.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color c0
        {
            // The cast assumes the indexer holds a Color for the key c0, which the attribute
            // default guarantees on first use.
            get { return ((global::System.Drawing.Color)(this["c0"])); }
            set { this["c0"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color c1
        {
            get { return ((global::System.Drawing.Color)(this["c1"])); }
            set { this["c1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color c2
        {
            get { return ((global::System.Drawing.Color)(this["c2"])); }
            set { this["c2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color c3
        {
            get { return ((global::System.Drawing.Color)(this["c3"])); }
            set { this["c3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Purple")]
        public global::System.Drawing.Color c4
        {
            get { return ((global::System.Drawing.Color)(this["c4"])); }
            set { this["c4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Brown")]
        public global::System.Drawing.Color c5
        {
            get { return ((global::System.Drawing.Color)(this["c5"])); }
            set { this["c5"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Magenta")]
        public global::System.Drawing.Color c6
        {
            get { return ((global::System.Drawing.Color)(this["c6"])); }
            set { this["c6"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Teal")]
        public global::System.Drawing.Color c7
        {
            get { return ((global::System.Drawing.Color)(this["c7"])); }
            set { this["c7"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Olive")]
        public global::System.Drawing.Color c8
        {
            get { return ((global::System.Drawing.Color)(this["c8"])); }
            set { this["c8"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Navy")]
        public global::System.Drawing.Color c9
        {
            get { return ((global::System.Drawing.Color)(this["c9"])); }
            set { this["c9"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Maroon")]
        public global::System.Drawing.Color c10
        {
            get { return ((global::System.Drawing.Color)(this["c10"])); }
            set { this["c10"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkCyan")]
        public global::System.Drawing.Color c11
        {
            get { return ((global::System.Drawing.Color)(this["c11"])); }
            set { this["c11"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Coral")]
        public global::System.Drawing.Color c12
        {
            get { return ((global::System.Drawing.Color)(this["c12"])); }
            set { this["c12"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SlateGray")]
        public global::System.Drawing.Color c13
        {
            get { return ((global::System.Drawing.Color)(this["c13"])); }
            set { this["c13"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Goldenrod")]
        public global::System.Drawing.Color c14
        {
            get { return ((global::System.Drawing.Color)(this["c14"])); }
            set { this["c14"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DeepPink")]
        public global::System.Drawing.Color c15
        {
            get { return ((global::System.Drawing.Color)(this["c15"])); }
            set { this["c15"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SeaGreen")]
        public global::System.Drawing.Color c16
        {
            get { return ((global::System.Drawing.Color)(this["c16"])); }
            set { this["c16"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Chocolate")]
        public global::System.Drawing.Color c17
        {
            get { return ((global::System.Drawing.Color)(this["c17"])); }
            set { this["c17"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Indigo")]
        public global::System.Drawing.Color c18
        {
            get { return ((global::System.Drawing.Color)(this["c18"])); }
            set { this["c18"] = value; }
        }

        /// <summary>
        /// Last of the colour set, with Black as its default. There is no c20, so an index past 19
        /// has no property here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color c19
        {
            get { return ((global::System.Drawing.Color)(this["c19"])); }
            set { this["c19"] = value; }
        }
    }
}
