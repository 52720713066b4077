/*
 * Lists chosen JPEG and PNG files and writes an optimized copy of each into an "Optimized" folder
 * beside its source, applying the brightness, contrast and colour sliders to JPEGs only. A Data
 * struct carries the state: the trial count, the last folder and the key. It is read from a file
 * under local application data in the constructor and written back on closing, after every
 * optimize run and after activation. A run consumes trial images unless Licensed holds, and
 * activation turns Licensed on by storing the key in both Data and IO.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Localization;
using MaterialSkin;
using MaterialSkin.Controls;
using SoltaTra.Filters;
using SoltaTra.Helpers;
using SoltaTra.ImgOptim;

namespace SoltaTra
{
    internal partial class MainForm : MaterialForm
    {
        internal static string ActivationURL = "http://www.vendor.example/Activation/ImgOptim";
        private const string BuyURL = "http://www.vendor.example/ImgOptim/Buy";
        private readonly string DataFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\SoltaTra Cleaner Software\ImgOptimData";
        internal SoltaTraData Data;

        internal Boolean Licensed
        {
            // Licensed needs both copies of the key to agree: a zero key is never licensed, and
            // otherwise IO.Read must return the key's decimal text, for example "12345" for 12345.
            get { return Data.UnlimitedKey != 0 && IO.Read() == Data.UnlimitedKey.ToString(); }
        }

        #region  Form Methods

        internal MainForm()
        {
            InitializeComponent();
            FormLocalizer.load_resources(this);

            var skinManager = MaterialSkinManager.Instance;
            skinManager.AddFormToManage(this);
            skinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            skinManager.ColorScheme = new ColorScheme(Primary.Green600, Primary.Green700, Primary.Green200, Accent.Red100, TextShade.WHITE);

            Directory.CreateDirectory(Path.GetDirectoryName(DataFile));
            // 20 is set before reading, so it stays as the trial count whenever StructWorker.Read
            // leaves the field unchanged.
            Data.TrialImgLeft = 20;
            StructWorker.Read(ref Data, DataFile);
            ShowTrial();

            // Each promotion box stays visible only when its check returns 0.
            CleanerBox.Visible = ProductInstalled.CleanerIsInstalled() == 0;
            RegCleanerBox.Visible = ProductInstalled.RegCleanerIsInstalled() == 0;
            SysInfoBox.Visible = ProductInstalled.SysInfoIsInstalled() == 0;
            EncryptorBox.Visible = ProductInstalled.PerfectoEncryptorIsInstalled() == 0;
        }

        private void ShowTrial()
        {
            TrialLabel.Text = Licensed ? "Full version" : "Images left in the trial: " + Data.TrialImgLeft;
        }

        private void MainForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            StructWorker.Write(Data, DataFile);
        }

        private void MainForm_Load(Object sender, EventArgs e)
        {
            // As a background thread, the update check does not keep the process alive once the
            // form closes.
            new Thread(AutoUpdate.Check) { IsBackground = true }.Start();
        }

        private void AddClick(Object sender, EventArgs e)
        {
            using (OpenFileDialog Dialog = new OpenFileDialog())
            {
                Dialog.Multiselect = true;
                Dialog.Filter = "Images (*.jpg;*.jpeg;*.png)|*.jpg;*.jpeg;*.png";
                Dialog.InitialDirectory = Data.LastFolder;
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddImages(Dialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Each row starts with icon 0 (the not-optimized image) and an empty third column, and
        /// keeps the full path in Tag, from which Optimize and GetOutput work. Adding the same file
        /// twice gives two rows. LastFolder ends up as the folder of the last file in the array.
        /// </summary>
        internal void AddImages(string[] Files)
        {
            foreach (string Name in Files)
            {
                ListViewItem Item = FilesList.Items.Add(Path.GetFileName(Name), 0);
                Item.SubItems.Add(SizeFormat.Get(new FileInfo(Name).Length));
                Item.SubItems.Add(string.Empty);
                Item.Tag = Name;
                Data.LastFolder = Path.GetDirectoryName(Name);
            }
        }

        private void OptimizeClick(Object sender, EventArgs e)
        {
            if (FilesList.Items.Count == 0)
            {
                MessageBox.Show("Add images to optimize first.");
                return;
            }
            using (ImageSettings Settings = new ImageSettings())
            {
                Settings.ShowDialog(this);
                // Optimize runs only when Settings.Exit is true, and the buy message appears only
                // when that run reports a trial stop.
                if (Settings.Exit && !Optimize(GetLevel(Settings)))
                {
                    MessageBox.Show("No images are left in the trial. Buy the full version to optimize more.");
                    ProcessWorker.OpenURL(BuyURL);
                }
            }
        }

        /// <summary>
        /// A lower number is chosen for a harsher setting: Brutal 40, High 60, Medium 75, and 90
        /// when none of these is checked.
        /// </summary>
        internal static int GetLevel(ImageSettings Settings)
        {
            if (Settings.BrutalBtn.Checked) return 40;
            if (Settings.HighBtn.Checked) return 60;
            if (Settings.MediumBtn.Checked) return 75;
            return 90;
        }

        /// <summary>
        /// Returns false when the trial stopped the run.
        /// </summary>
        internal Boolean Optimize(int CompressLevel)
        {
            // Licensed is read once, so the whole run uses one answer.
            Boolean Unlimited = Licensed;
            Boolean Stopped = false;
            foreach (ListViewItem Item in FilesList.Items)
            {
                // Icon 1 marks rows already optimized. A rerun therefore handles only new or
                // failed rows, and skipped rows use up no trial images.
                if (Item.ImageIndex == 1)
                {
                    continue;
                }
                // The trial is checked before each pending image. With 2 left and 5 pending, two
                // images are done and the third sets Stopped.
                if (!Unlimited && Data.TrialImgLeft == 0)
                {
                    Stopped = true;
                    break;
                }
                string Input = (string)Item.Tag;
                string Output = GetOutput(Input);
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Output));
                    // PNGs ignore the sliders. A JPEG is filtered only when some slider is off
                    // zero, on a Bitmap copy, in the order brightness, contrast, then colour.
                    if (Path.GetExtension(Input).ToLower() == ".png")
                    {
                        CallOptimizie.Png(Input, Output, CompressLevel);
                    }
                    else if (BrightnessBar.Value != 0 || ContrastBar.Value != 0 || RedBar.Value != 0 || GreenBar.Value != 0 || BlueBar.Value != 0)
                    {
                        using (Image Original = Image.FromFile(Input))
                        using (Bitmap bmp = new Bitmap(Original))
                        {
                            BitmapFilter.Brightness(bmp, BrightnessBar.Value);
                            BitmapFilter.Contrast(bmp, ContrastBar.Value);
                            BitmapFilter.Color(bmp, RedBar.Value, GreenBar.Value, BlueBar.Value);
                            CallOptimizie.Jpeg(Input, Output, bmp, CompressLevel);
                        }
                    }
                    else
                    {
                        CallOptimizie.Jpeg(Input, Output, CompressLevel);
                    }
                }
                catch (Exception ex)
                {
                    // A failed image shows the exception message, keeps icon 0 and does not reduce
                    // the trial count.
                    Item.SubItems[2].Text = ex.Message;
                    continue;
                }
                long OldSize = new FileInfo(Input).Length;
                long NewSize = new FileInfo(Output).Length;
                // The saving uses integer maths: 200000 bytes shrunk to 150000 gives
                // 50000*100/200000 = 25. An output larger than its input shows a negative percent.
                Item.SubItems[2].Text = SizeFormat.Get(NewSize) + " (" + (OldSize - NewSize) * 100 / OldSize + "% saved)";
                Item.ImageIndex = 1;
                if (!Unlimited)
                {
                    Data.TrialImgLeft--;
                }
            }
            // Saving after every run keeps the reduced trial count even if the form never closes
            // normally.
            StructWorker.Write(Data, DataFile);
            ShowTrial();
            return !Stopped;
        }

        private void ActivateClick(Object sender, EventArgs e)
        {
            MessageBox.Show(Activate(KeyBox.Text));
        }

        /// <summary>
        /// Returns the text to show the user. Only a WebException is turned into a message; any
        /// other exception from the request passes to the caller.
        /// </summary>
        internal string Activate(string Text)
        {
            Int32 Key;
            if (!Int32.TryParse(Text, out Key) || Key <= 0)
            {
                return "Enter the key as a positive whole number.";
            }
            string Answer;
            try
            {
                Answer = ServerWorker.RequestToServer(ActivationURL, Key, HardwareInfo.GetID());
            }
            catch (WebException)
            {
                return "The activation server can't be reached. Check your connection and try again.";
            }
            // Surrounding whitespace in the server's answer is ignored, but the rest must be
            // exactly "OK".
            if (Answer.Trim() != "OK")
            {
                return "This key is not valid.";
            }
            Data.UnlimitedKey = Key;
            Data.KeyActivationDate = DateTime.Now;
            // The key goes to IO as well as to Data, because Licensed compares the two.
            IO.Write(Key.ToString());
            StructWorker.Write(Data, DataFile);
            ShowTrial();
            return "Thank you! ImgOptim is activated.";
        }

        private void PricingClick(Object sender, EventArgs e)
        {
            ProcessWorker.OpenURL(BuyURL);
        }

        private void ProductClick(Object sender, EventArgs e)
        {
            ProcessWorker.OpenURL((string)((Control)sender).Tag);
        }

        private void FilesListDoubleClick(Object sender, EventArgs e)
        {
            // The path is computed from the selected row the same way whether or not that row has
            // been optimized yet.
            ProcessWorker.OpenFile(GetOutput((string)FilesList.SelectedItems[0].Tag));
        }

        private void ShowClick(Object sender, EventArgs e)
        {
            if (FilesList.SelectedItems.Count > 0)
            {
                ProcessWorker.RunExplorer(GetOutput((string)FilesList.SelectedItems[0].Tag));
            }
        }

        /// <summary>
        /// For example, C:\Pics\a.jpg maps to C:\Pics\Optimized\a.jpg, so files from different
        /// folders get separate output folders.
        /// </summary>
        private static string GetOutput(string Input)
        {
            return Path.Combine(Path.GetDirectoryName(Input), "Optimized", Path.GetFileName(Input));
        }
    #endregion
    }
}
