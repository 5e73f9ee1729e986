using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using EvteVik;
using Frame;
using Xunit;

namespace EvteVik.Tests
{
    public class ItemRulesTests
    {
        [Fact]
        public void UploadStartedForViewsBringsDeviceValuesIntoItems()
        {
            FrameDtm dtm = FrameDtm.Start(51);
            IAlwaysView view = dtm.AlwaysView;
            bool completed = false;
            view.OnUploadCompleted += (s, e) => completed = true;
            dtm.Device.Values["damping"] = 7.5;
            dtm.Device.Values["tag"] = "NEWTAG";

            Assert.Equal(GeneralCodes.ALL_OK, view.StartSequence("UPLOAD"));

            Assert.Equal(7.5, dtm.Items.GetValue("damping"));
            Assert.Equal("NEWTAG", dtm.Items.GetValue("&&private_PM&&TagName"));
            Assert.True(view.UploadFinished);
            Assert.True(completed);
        }
    }
}
