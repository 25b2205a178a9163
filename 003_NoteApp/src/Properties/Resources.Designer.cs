namespace NoteApp.Properties {
    /// <summary>
    /// The program's resource images, read from NoteApp.Properties.Resources.resources.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NoteApp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap pyridine {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pyridine"))); }
        }

        internal static System.Drawing.Bitmap heat {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("heat"))); }
        }
    }
}
