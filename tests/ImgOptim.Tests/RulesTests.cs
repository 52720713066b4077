using System.Windows.Forms;
using SoltaTra;
using SoltaTra.Helpers;
using Xunit;

namespace ImgOptim.Tests
{
    public class RulesTests
    {
        [Theory]
        [InlineData(1023L, "1023 B")]
        [InlineData(1536L, "1.5 KB")]
        [InlineData(1572864L, "1.5 MB")]
        [InlineData(1610612736L, "1.5 GB")]
        [InlineData(-1536L, "-1.5 KB")]
        public void SizeFormatScalesBy1024AndKeepsTheSign(long Size, string Expected)
        {
            Assert.Equal(Expected, SizeFormat.Get(Size));
        }

        [Theory]
        [InlineData("BrutalBtn", 40)]
        [InlineData("HighBtn", 60)]
        [InlineData("MediumBtn", 75)]
        [InlineData("LowBtn", 90)]
        public void StartClosesTheSettingsWithTheChosenLevel(string Choice, int Level)
        {
            using (ImageSettings Settings = new ImageSettings())
            {
                Settings.Show();
                ((RadioButton)Settings.Controls[Choice]).Checked = true;
                ((Button)Settings.Controls["StartButton"]).PerformClick();
                Assert.True(Settings.Exit);
                Assert.False(Settings.Visible);
                Assert.Equal(Level, MainForm.GetLevel(Settings));
            }
        }
    }
}
