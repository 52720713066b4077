using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MaterialSkin;
using MaterialSkin.Controls;
using SoltaTra.Helpers;
using SoltaTra.ImgOptim;

namespace SoltaTra
{
    internal partial class MainForm : MaterialForm
    {
        internal SoltaTraData Data;

        #region  Form Methods

        internal MainForm()
        {
            InitializeComponent();

            var skinManager = MaterialSkinManager.Instance;
            skinManager.AddFormToManage(this);
            skinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            skinManager.ColorScheme = new ColorScheme(Primary.Green600, Primary.Green700, Primary.Green200, Accent.Red100, TextShade.WHITE);
        }

        private void MainForm_Load(Object sender, EventArgs e)
        {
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
                if (Settings.Exit)
                {
                    Optimize(GetLevel(Settings));
                }
            }
        }

        internal static int GetLevel(ImageSettings Settings)
        {
            if (Settings.BrutalBtn.Checked) return 40;
            if (Settings.HighBtn.Checked) return 60;
            if (Settings.MediumBtn.Checked) return 75;
            return 90;
        }

        internal void Optimize(int CompressLevel)
        {
            foreach (ListViewItem Item in FilesList.Items)
            {
                if (Item.ImageIndex == 1)
                {
                    continue;
                }
                string Input = (string)Item.Tag;
                string Output = GetOutput(Input);
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Output));
                    if (Path.GetExtension(Input).ToLower() == ".png")
                    {
                        CallOptimizie.Png(Input, Output, CompressLevel);
                    }
                    else
                    {
                        CallOptimizie.Jpeg(Input, Output, CompressLevel);
                    }
                }
                catch (Exception ex)
                {
                    Item.SubItems[2].Text = ex.Message;
                    continue;
                }
                long OldSize = new FileInfo(Input).Length;
                long NewSize = new FileInfo(Output).Length;
                Item.SubItems[2].Text = SizeFormat.Get(NewSize) + " (" + (OldSize - NewSize) * 100 / OldSize + "% saved)";
                Item.ImageIndex = 1;
            }
        }

        private static string GetOutput(string Input)
        {
            return Path.Combine(Path.GetDirectoryName(Input), "Optimized", Path.GetFileName(Input));
        }
    #endregion
    }
}
