using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class ResourceServer : IResourceServer
    {
        public ResourceServer() { }
        public object GetIconFromFile(string p0, string p1) { throw new NotImplementedException(); }
        public object GetImageFromFile(string p0, string p1) { throw new NotImplementedException(); }
        public string GetString(string p0) { throw new NotImplementedException(); }
        public string GetStringFromFile(string p0, string p1) { throw new NotImplementedException(); }
        public void SetCulture(int lcid) { throw new NotImplementedException(); }
        public void SetCulture(string cultureName) { throw new NotImplementedException(); }
    }
}
