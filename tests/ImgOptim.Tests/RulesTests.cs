/*
 * Checks the smaller parts behind the main window in isolation: the size formatter, the level
 * chosen in the settings dialog, the pixel filters, the binary data file and the encrypted key
 * file. Filters run on single-pixel bitmaps so each expected colour can be worked out by hand.
 * File tests write into the per-test folder that TempHome provides.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using SoltaTra;
using SoltaTra.Filters;
using SoltaTra.Helpers;
using Xunit;

namespace ImgOptim.Tests
{
    public class RulesTests : TempHome
    {
        [Theory]
        [InlineData(1023L, "1023 B")]
        [InlineData(1536L, "1.5 KB")]
        [InlineData(1572864L, "1.5 MB")]
        [InlineData(1610612736L, "1.5 GB")]
        [InlineData(-1536L, "-1.5 KB")]
        public void SizeFormatScalesBy1024AndKeepsTheSign(long Size, string Expected)
        {
            // 1536 / 1024 = 1.5 gives "1.5 KB", while 1023 is below one step and stays in bytes.
            // The negative case keeps its sign under the same scaling.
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
                // The dialog is shown first so that Start hiding it can be observed.
                Settings.Show();
                ((RadioButton)Settings.Controls[Choice]).Checked = true;
                ((Button)Settings.Controls["StartButton"]).PerformClick();
                // Start sets Exit and hides the dialog. GetLevel turns the checked radio button
                // into the level, from 40 for Brutal up to 90 for Low.
                Assert.True(Settings.Exit);
                Assert.False(Settings.Visible);
                Assert.Equal(Level, MainForm.GetLevel(Settings));
            }
        }
    
        /// <summary>
        /// Applies one filter to a single pixel and returns what that pixel became.
        /// </summary>
        private static Color Filtered(Color Pixel, Action<Bitmap> Filter)
        {
            // 32-bit ARGB, as the main window copies an image before adjusting it; the alpha must stay 255.
            using (Bitmap Image = new Bitmap(1, 1))
            {
                Image.SetPixel(0, 0, Pixel);
                Filter(Image);
                return Image.GetPixel(0, 0);
            }
        }

        [Fact]
        public void FiltersChangeTheirBytesAndClampAt0And255()
        {
            Color Pixel = Color.FromArgb(250, 128, 5);
            // Brightness adds its amount to each channel and clamps. With 50, 128 becomes 178 and
            // 250 caps at 255; with -50, 5 stops at 0.
            Assert.Equal(Color.FromArgb(255, 178, 55), Filtered(Pixel, Image => BitmapFilter.Brightness(Image, 50)));
            Assert.Equal(Color.FromArgb(200, 78, 0), Filtered(Pixel, Image => BitmapFilter.Brightness(Image, -50)));
            Assert.Equal(Color.FromArgb(255, 129, 0), Filtered(Pixel, Image => BitmapFilter.Contrast(Image, 100)));
            // Color moves each channel by half its amount: -100 lowers green from 128 to 78, 100
            // would push red past 255 so it clamps, and 100 on blue raises 5 to 55.
            Assert.Equal(Color.FromArgb(255, 78, 5), Filtered(Pixel, Image => BitmapFilter.Color(Image, 100, -100, 0)));
            Assert.Equal(Color.FromArgb(250, 128, 55), Filtered(Pixel, Image => BitmapFilter.Color(Image, 0, 0, 100)));
        }

        [Serializable]
        private struct Other
        {
            internal int TrialImgLeft;
        }

        [Fact]
        public void StructWorkerReadsBackItsDataAndNoOtherType()
        {
            string FileName = Path.Combine(Dir, "data");
            // A full write and read must bring back both the number and the string.
            StructWorker.Write(new SoltaTraData { TrialImgLeft = 17, LastFolder = "pics" }, FileName);
            SoltaTraData Data = new SoltaTraData();
            StructWorker.Read(ref Data, FileName);
            Assert.Equal(17, Data.TrialImgLeft);
            Assert.Equal("pics", Data.LastFolder);
            using (FileStream Stream = File.Create(FileName))
            {
                // A different serializable type with a field of the same name overwrites the file.
                // Read must not take its value, so Data stays at 17.
                new BinaryFormatter().Serialize(Stream, new Other { TrialImgLeft = 99 });
            }
            StructWorker.Read(ref Data, FileName);
            Assert.Equal(17, Data.TrialImgLeft);
        }

        [Fact]
        public void KeyFileIsEncryptedAndReadBack()
        {
            IO.Write("123456");
            // The key must not appear as plain text in the file kept under the per-test data
            // folder, yet IO.Read must return it unchanged.
            Assert.DoesNotContain("123456", File.ReadAllText(Path.Combine(Dir, "SoltaTra Cleaner Software", "ImgOptimSav")));
            Assert.Equal("123456", IO.Read());
        }
    }
}
