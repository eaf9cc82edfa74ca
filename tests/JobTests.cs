using System;
using System.Windows.Forms;
using TSL.ConfigTool.Controls;
using TSL.ConfigTool.Forms;
using Xunit;

namespace TSL.ConfigTool.Tests
{
    public class JobTests
    {
        [Fact]
        public void StartShowsGraphicsPageFilledFromSettings()
        {
            using (new GameFolder())
            using (ConfigForm form = new ConfigForm())
            {
                form.Show();
                Assert.True(GameFolder.Find<GraphicsPane>(form, "GraphicsPane").Visible);
                Assert.False(GameFolder.Find<AudioPane>(form, "AudioPane").Visible);
                Assert.True(GameFolder.Find<GraphicalButton>(form, "graphicsBtn").Selected);
                Assert.Equal("Low", GameFolder.Find<ComboBox>(form, "detailLevelBox").Text);
            }
        }
    }
}
