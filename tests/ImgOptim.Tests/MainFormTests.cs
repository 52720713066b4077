/*
 * Drives the main window and the settings dialog end to end on real image files written into each
 * test's own temporary folder from TempHome. Synthetic images are built by MakeImage, fed to a
 * MainForm through AddImages, run through Optimize with a level, and read back from the Optimized
 * folder beside each input. Rows in FilesList report their outcome through ImageIndex: 1 for an
 * optimized file and 0 for one left alone. Several tests change static or thread-wide state and
 * restore it in finally blocks. That state is the activation URL, the current cultures and a
 * folder at the file-system root, which is why parallel test runs are switched off for the
 * assembly.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using SoltaTra;
using SoltaTra.Helpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImgOptim.Tests
{
    public class MainFormTests : TempHome
    {
        /// <summary>
        /// A 200x200 gradient with random noise; more noise needs more colours.
        /// </summary>
        private string MakeImage(string Name, ImageFormat Format, int Noise)
        {
            // The file goes straight into the test's own folder, so names only have to be unique
            // within one test.
            string FileName = Path.Combine(Dir, Name);
            // A fixed seed gives the same pixels on every run, so size and quantization results
            // repeat.
            Random Random = new Random(1);
            using (Bitmap Image = new Bitmap(200, 200))
            {
                // Each channel is a coordinate plus noise below Noise. With x up to 199 and Noise
                // 56 the largest value is 199 + 55 = 254, still inside the 0 to 255 that
                // Color.FromArgb accepts.
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 200; y++)
                        Image.SetPixel(x, y, Color.FromArgb(x + Random.Next(Noise), y + Random.Next(Noise), (x + y) / 2 + Random.Next(Noise)));
                // Saving at quality 100 leaves the file large, which gives the optimizer room to
                // make it smaller.
                EncoderParameters Param = new EncoderParameters(1);
                Param.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                Image.Save(FileName, SoltaTra.ImgOptim.GetImageEncoder.GetEncoder(Format), Param);
            }
            return FileName;
        }

        private static string Output(string Input)
        {
            // For example, Dir/a.jpg is expected at Dir/Optimized/a.jpg.
            return Path.Combine(Path.GetDirectoryName(Input), "Optimized", Path.GetFileName(Input));
        }

        /// <summary>
        /// Optimizes the images at High, as the main window does, and checks that every row and file is done.
        /// </summary>
        private static void OptimizeAll(params string[] Files)
        {
            using (MainForm Form = new MainForm())
            {
                Form.AddImages(Files);
                // 60 is the level the settings dialog returns for its High choice.
                Form.Optimize(60);
                Assert.All(Form.FilesList.Items.Cast<ListViewItem>(), Item => Assert.Equal(1, Item.ImageIndex));
            }
            foreach (string Input in Files)
            {
                // The comparison is strict, so an output that only matches the input size fails.
                Assert.True(new FileInfo(Output(Input)).Length < new FileInfo(Input).Length);
            }
        }

        [Fact]
        public void JpegIsOptimized()
        {
            string Jpeg = MakeImage("a.jpg", ImageFormat.Jpeg, 16);
            OptimizeAll(Jpeg);
            using (Image Result = Image.FromFile(Output(Jpeg)))
            {
                // Comparing format GUIDs checks that the output is still a JPEG and was not
                // written in another format.
                Assert.Equal(ImageFormat.Jpeg.Guid, Result.RawFormat.Guid);
            }
        }

        [Fact]
        public void PngIsQuantizedByPngquantOrElseByTruePng()
        {
            // pngquant reaches quality 60 on the first; on the noisy one it gives up, and TruePNG takes over.
            string[] Pngs = { MakeImage("a.png", ImageFormat.Png, 16), MakeImage("b.png", ImageFormat.Png, 56) };
            OptimizeAll(Pngs);
            foreach (string Png in Pngs)
            {
                using (Image Result = Image.FromFile(Output(Png)))
                {
                    // An 8-bit indexed pixel format shows the PNG was reduced to a palette,
                    // whichever quantizer did it.
                    Assert.Equal(PixelFormat.Format8bppIndexed, Result.PixelFormat);
                }
            }
        }

        [Fact]
        public void FailedImageStaysNotOptimizedAndTheRunGoesOn()
        {
            string Broken = Path.Combine(Dir, "broken.jpg");
            // Text under an image extension makes this row fail while the next one is still a
            // valid image.
            File.WriteAllText(Broken, "not an image");
            string Jpeg = MakeImage("a.jpg", ImageFormat.Jpeg, 16);
            using (MainForm Form = new MainForm())
            {
                Form.AddImages(new[] { Broken, Jpeg });
                Form.Optimize(60);
                // The broken row keeps index 0 and gets non-empty text in its third column, and
                // the valid JPEG after it still reaches index 1.
                Assert.Equal(0, Form.FilesList.Items[0].ImageIndex);
                Assert.NotEqual(string.Empty, Form.FilesList.Items[0].SubItems[2].Text);
                Assert.Equal(1, Form.FilesList.Items[1].ImageIndex);
            }
        }
    
        [Fact]
        public void AdjustedJpegComesOutBrighterOrRedder()
        {
            string[] Greys = { "plain.jpg", "bright.jpg", "red.jpg" };
            foreach (string Name in Greys)
            {
                using (Bitmap Image = new Bitmap(32, 32))
                {
                    using (Graphics Graphics = Graphics.FromImage(Image))
                    {
                        // Every pixel starts at 128, 128, 128, so any change at the centre pixel
                        // comes from the adjustment.
                        Graphics.Clear(Color.Gray);
                    }
                    Image.Save(Path.Combine(Dir, Name), ImageFormat.Jpeg);
                }
            }
            using (MainForm Form = new MainForm())
            {
                Form.AddImages(new[] { Path.Combine(Dir, Greys[0]) });
                Form.Optimize(90);
                // The bars keep their values between runs on the same form. Brightness 50 still
                // applies to the second image and is reset to 0 before red is raised for the
                // third.
                Form.BrightnessBar.Value = 50;
                Form.AddImages(new[] { Path.Combine(Dir, Greys[1]) });
                Form.Optimize(90);
                Form.BrightnessBar.Value = 0;
                Form.RedBar.Value = 100;
                Form.AddImages(new[] { Path.Combine(Dir, Greys[2]) });
                Form.Optimize(90);
            }
            Color[] Results = Greys.Select(Name =>
            {
                using (Bitmap Result = new Bitmap(Output(Path.Combine(Dir, Name))))
                {
                    return Result.GetPixel(16, 16);
                }
            }).ToArray();
            // JPEG rounding can move the grey a little, so the plain copy may sit 8 either side of
            // 128. Each adjustment is then checked as a difference of about 50 from it, and the
            // red run must leave green near where it was.
            Assert.InRange(Results[0].R, 120, 136);
            Assert.InRange(Results[1].G - Results[0].G, 40, 60);
            Assert.InRange(Results[2].R - Results[0].R, 40, 60);
            Assert.InRange(Results[2].G - Results[0].G, -8, 8);
        }

        [Fact]
        public void TrialCountsDownKeptAcrossStartsAndStopsAtZero()
        {
            string[] Jpegs = { MakeImage("a.jpg", ImageFormat.Jpeg, 16), MakeImage("b.jpg", ImageFormat.Jpeg, 16) };
            using (MainForm Form = new MainForm())
            {
                // A fresh data file starts the trial at 20 images.
                Assert.Equal(20, Form.Data.TrialImgLeft);
                // Cutting the trial to one image means the second file in the run meets an empty
                // trial.
                Form.Data.TrialImgLeft = 1;
                // A key in the data file with no key file to agree with it licenses nothing.
                Form.Data.UnlimitedKey = 7;
                Form.AddImages(Jpegs);
                // Optimize returns false when the run stops early. The first row is done, the
                // second stays at 0 and no output is written for it.
                Assert.False(Form.Optimize(60));
                Assert.Equal(1, Form.FilesList.Items[0].ImageIndex);
                Assert.Equal(0, Form.FilesList.Items[1].ImageIndex);
                Assert.False(File.Exists(Output(Jpegs[1])));
            }
            // A second form reads the stored data again and sees 0, so the count used up above was
            // saved, not only held in memory.
            using (MainForm Form = new MainForm())
            {
                Assert.Equal(0, Form.Data.TrialImgLeft);
            }
        }

        [Fact]
        public void RefusedOrUnreachableActivationLeavesTheTrial()
        {
            // Binding port 0 gets a free port from the system. Stopping the probe straight away
            // leaves an address nothing answers on until the HttpListener below takes it.
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            string Url = "http://127.0.0.1:" + ((IPEndPoint)Probe.LocalEndpoint).Port + "/";
            Probe.Stop();
            string ActivationURL = MainForm.ActivationURL;
            // ActivationURL is static, so it is swapped for the local address here and put back in
            // the finally block for every other test.
            MainForm.ActivationURL = Url;
            try
            {
                using (HttpListener Listener = new HttpListener())
                using (MainForm Form = new MainForm())
                {
                    // Keys that are not positive numbers are refused with a message before the
                    // listener is started.
                    Assert.Contains("positive", Form.Activate("abc"));
                    Assert.Contains("positive", Form.Activate("0"));
                    Listener.Prefixes.Add(Url);
                    Listener.Start();
                    // Serves exactly one request on a background thread, answers INVALID and
                    // returns the request body so the test can check what the form posted.
                    Task<string> Body = Task.Run(() =>
                    {
                        HttpListenerContext Context = Listener.GetContext();
                        string Received = new StreamReader(Context.Request.InputStream).ReadToEnd();
                        byte[] Answer = Encoding.UTF8.GetBytes("INVALID");
                        Context.Response.OutputStream.Write(Answer, 0, Answer.Length);
                        Context.Response.Close();
                        return Received;
                    });
                    Assert.Contains("not valid", Form.Activate("42"));
                    // The form posts a single key field holding the typed key followed by the
                    // hardware ID, URL-encoded.
                    Assert.Equal("key=" + HttpUtility.UrlEncode("42" + HardwareInfo.GetID()), Body.Result);
                    Listener.Stop();
                    // Once the listener stops, the same key meets a closed port and gets the
                    // unreachable message.
                    Assert.Contains("can't be reached", Form.Activate("42"));
                    // Neither failure touches the licence: no key is stored and the trial count
                    // stays at its starting 20.
                    Assert.False(Form.Licensed);
                    Assert.Equal(0, Form.Data.UnlimitedKey);
                    Assert.Equal(20, Form.Data.TrialImgLeft);
                }
            }
            finally
            {
                MainForm.ActivationURL = ActivationURL;
            }
        }
    
        [Fact]
        public void InstalledProductIsNotOffered()
        {
            // Mono's Program Files folder is "", so ProductInstalled looks from the root.
            string Folder = "/Perfecto Encryptor";
            // The folder is created at the root to match where ProductInstalled looks, and an
            // empty file with the expected name is enough.
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, "PerfectoEncryptor.exe"), string.Empty);
            try
            {
                using (MainForm Form = new MainForm())
                {
                    // The form is shown so that Visible reports the boxes' real state.
                    Form.Show();
                    Assert.False(Form.EncryptorBox.Visible);
                    Assert.True(Form.CleanerBox.Visible);
                }
            }
            finally
            {
                // The folder is removed recursively here because the root lies outside the
                // per-test folder that TempHome deletes.
                Directory.Delete(Folder, true);
            }
        }

        [Fact]
        public void FormsShowGermanUnderTheGermanCulture()
        {
            CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
            CultureInfo UICulture = Thread.CurrentThread.CurrentUICulture;
            // Both cultures are set. The UI culture picks the translated resources, and the
            // current culture is set alongside it for formatting.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                using (MainForm Form = new MainForm())
                {
                    Assert.Equal("OPTIMIEREN", Form.Controls["OptimizeButton"].Text);
                    Assert.Equal("Größe", Form.FilesList.Columns[1].Text);
                }
                using (ImageSettings Settings = new ImageSettings())
                {
                    Assert.Equal("Optimierungseinstellungen", Settings.Text);
                    Assert.Equal("Hohe Optimierung", Settings.HighBtn.Text);
                }
            }
            finally
            {
                // Both are restored so later tests on this thread see their original cultures.
                Thread.CurrentThread.CurrentCulture = Culture;
                Thread.CurrentThread.CurrentUICulture = UICulture;
            }
        }
    }
}
