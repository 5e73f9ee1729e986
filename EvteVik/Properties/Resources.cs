namespace EvteVik.Properties
{
    /// <summary>
    /// The images the views use; each is a blank image of the size it is used at.
    /// </summary>
    internal class Resources
    {
        private static System.Drawing.Bitmap treeView;

        /// <summary>Background of the navigation trees.</summary>
        internal static System.Drawing.Bitmap TreeView
        {
            get
            {
                if (treeView == null)
                {
                    treeView = Placeholder(16, 16);
                }
                return treeView;
            }
        }

        private static System.Drawing.Bitmap Placeholder(int width, int height)
        {
            System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image))
            {
                g.Clear(System.Drawing.Color.Transparent);
            }
            return image;
        }
    }
}
