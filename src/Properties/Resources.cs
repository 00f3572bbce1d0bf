namespace miru2_report.Properties {

    /// <summary>
    /// The program's resources, embedded from src/Resources.
    /// </summary>
    internal class Resources {

        /// <summary>
        /// The Excel templates of the lists, by how many of 漏洩数 and 配管延長 are shown (0, 1 or 2):
        /// blank workbooks holding the sheets the exports name (Resources/haikan0-2.xlsx).
        /// </summary>
        internal static byte[] haikan0 {
            get {
                return Read("haikan0.xlsx");
            }
        }

        internal static byte[] haikan1 {
            get {
                return Read("haikan1.xlsx");
            }
        }

        internal static byte[] haikan2 {
            get {
                return Read("haikan2.xlsx");
            }
        }

        private static byte[] Read(string name) {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("miru2_report.Resources." + name))
            using (var bytes = new global::System.IO.MemoryStream()) {
                stream.CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        /// <summary>
        /// The picture a record without a photo gets: a blank placeholder (Resources/photo.png).
        /// Each call gives a new Bitmap that does not depend on the resource stream.
        /// </summary>
        internal static global::System.Drawing.Bitmap photo {
            get {
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("miru2_report.Resources.photo.png"))
                using (var image = global::System.Drawing.Image.FromStream(stream)) {
                    return new global::System.Drawing.Bitmap(image);
                }
            }
        }
    }
}
