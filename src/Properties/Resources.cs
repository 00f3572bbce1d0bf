namespace miru2_report.Properties {

    /// <summary>
    /// The program's resources, embedded from src/Resources.
    /// </summary>
    internal class Resources {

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
