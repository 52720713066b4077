using System;
using System.Windows.Forms;
using System.Drawing;
using MaterialSkin.Controls;

namespace SoltaTra
{
    partial class MainForm
    {

        //Form overrides dispose to clean up the component list.

        protected override void Dispose(Boolean disposing)
        {
          if (disposing && components != null)
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FilesList = new System.Windows.Forms.ListView();
            this.NameColumn = new System.Windows.Forms.ColumnHeader();
            this.SizeColumn = new System.Windows.Forms.ColumnHeader();
            this.OptimizedColumn = new System.Windows.Forms.ColumnHeader();
            this.Icons = new System.Windows.Forms.ImageList(this.components);
            this.AddButton = new MaterialSkin.Controls.MaterialRaisedButton();
            this.OptimizeButton = new MaterialSkin.Controls.MaterialRaisedButton();
            this.KeyBox = new System.Windows.Forms.TextBox();
            this.ActivateButton = new MaterialSkin.Controls.MaterialRaisedButton();
            this.TrialLabel = new System.Windows.Forms.Label();
            this.PricingBox = new System.Windows.Forms.PictureBox();
            this.BrightnessLabel = new System.Windows.Forms.Label();
            this.BrightnessBar = new System.Windows.Forms.TrackBar();
            this.ContrastLabel = new System.Windows.Forms.Label();
            this.ContrastBar = new System.Windows.Forms.TrackBar();
            this.RedLabel = new System.Windows.Forms.Label();
            this.RedBar = new System.Windows.Forms.TrackBar();
            this.GreenLabel = new System.Windows.Forms.Label();
            this.GreenBar = new System.Windows.Forms.TrackBar();
            this.BlueLabel = new System.Windows.Forms.Label();
            this.BlueBar = new System.Windows.Forms.TrackBar();
            this.ShowButton = new MaterialSkin.Controls.MaterialRaisedButton();
            this.CleanerBox = new System.Windows.Forms.PictureBox();
            this.RegCleanerBox = new System.Windows.Forms.PictureBox();
            this.SysInfoBox = new System.Windows.Forms.PictureBox();
            this.EncryptorBox = new System.Windows.Forms.PictureBox();
            this.Footer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PricingBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CleanerBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegCleanerBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysInfoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncryptorBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueBar)).BeginInit();
            this.SuspendLayout();
            // 
            // FilesList
            // 
            this.FilesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NameColumn,
            this.SizeColumn,
            this.OptimizedColumn});
            this.FilesList.FullRowSelect = true;
            this.FilesList.HideSelection = false;
            this.FilesList.Location = new System.Drawing.Point(12, 12);
            this.FilesList.MultiSelect = false;
            this.FilesList.Name = "FilesList";
            this.FilesList.Size = new System.Drawing.Size(480, 300);
            this.FilesList.SmallImageList = this.Icons;
            this.FilesList.TabIndex = 0;
            this.FilesList.UseCompatibleStateImageBehavior = false;
            this.FilesList.View = System.Windows.Forms.View.Details;
            this.FilesList.DoubleClick += new System.EventHandler(this.FilesListDoubleClick);
            // 
            // NameColumn
            // 
            this.NameColumn.Text = "Name";
            this.NameColumn.Width = 220;
            // 
            // SizeColumn
            // 
            this.SizeColumn.Text = "Size";
            this.SizeColumn.Width = 80;
            // 
            // OptimizedColumn
            // 
            this.OptimizedColumn.Text = "Optimized";
            this.OptimizedColumn.Width = 170;
            // 
            // Icons
            // 
            this.Icons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.Icons.ImageSize = new System.Drawing.Size(16, 16);
            this.Icons.Images.Add(global::SoltaTra.Properties.Resources.NotOptimized);
            this.Icons.Images.Add(global::SoltaTra.Properties.Resources.Optimized);
            // 
            // AddButton
            // 
            this.AddButton.AutoSize = true;
            this.AddButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddButton.Depth = 0;
            this.AddButton.Icon = null;
            this.AddButton.Location = new System.Drawing.Point(12, 324);
            this.AddButton.MouseState = MaterialSkin.MouseState.HOVER;
            this.AddButton.Name = "AddButton";
            this.AddButton.Primary = true;
            this.AddButton.Size = new System.Drawing.Size(110, 36);
            this.AddButton.TabIndex = 1;
            this.AddButton.Text = "ADD IMAGES";
            this.AddButton.Click += new System.EventHandler(this.AddClick);
            // 
            // OptimizeButton
            // 
            this.OptimizeButton.AutoSize = true;
            this.OptimizeButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OptimizeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OptimizeButton.Depth = 0;
            this.OptimizeButton.Icon = null;
            this.OptimizeButton.Location = new System.Drawing.Point(140, 324);
            this.OptimizeButton.MouseState = MaterialSkin.MouseState.HOVER;
            this.OptimizeButton.Name = "OptimizeButton";
            this.OptimizeButton.Primary = true;
            this.OptimizeButton.Size = new System.Drawing.Size(100, 36);
            this.OptimizeButton.TabIndex = 2;
            this.OptimizeButton.Text = "OPTIMIZE";
            this.OptimizeButton.Click += new System.EventHandler(this.OptimizeClick);
            // 
            // KeyBox
            // 
            this.KeyBox.Location = new System.Drawing.Point(12, 382);
            this.KeyBox.Name = "KeyBox";
            this.KeyBox.Size = new System.Drawing.Size(200, 20);
            this.KeyBox.TabIndex = 3;
            // 
            // ActivateButton
            // 
            this.ActivateButton.AutoSize = true;
            this.ActivateButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ActivateButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ActivateButton.Depth = 0;
            this.ActivateButton.Icon = global::SoltaTra.Properties.Resources.icon_key1;
            this.ActivateButton.Location = new System.Drawing.Point(222, 374);
            this.ActivateButton.MouseState = MaterialSkin.MouseState.HOVER;
            this.ActivateButton.Name = "ActivateButton";
            this.ActivateButton.Primary = true;
            this.ActivateButton.Size = new System.Drawing.Size(110, 36);
            this.ActivateButton.TabIndex = 4;
            this.ActivateButton.Text = "ACTIVATE";
            this.ActivateButton.Click += new System.EventHandler(this.ActivateClick);
            // 
            // TrialLabel
            // 
            this.TrialLabel.AutoSize = true;
            this.TrialLabel.BackColor = System.Drawing.Color.Transparent;
            this.TrialLabel.Location = new System.Drawing.Point(12, 420);
            this.TrialLabel.Name = "TrialLabel";
            this.TrialLabel.Size = new System.Drawing.Size(0, 13);
            // 
            // PricingBox
            // 
            this.PricingBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PricingBox.Image = global::SoltaTra.Properties.Resources.Pricing;
            this.PricingBox.Location = new System.Drawing.Point(380, 374);
            this.PricingBox.Name = "PricingBox";
            this.PricingBox.Size = new System.Drawing.Size(112, 60);
            this.PricingBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PricingBox.TabStop = false;
            this.PricingBox.Click += new System.EventHandler(this.PricingClick);
            // 
            // BrightnessLabel
            // 
            this.BrightnessLabel.AutoSize = true;
            this.BrightnessLabel.BackColor = System.Drawing.Color.Transparent;
            this.BrightnessLabel.Location = new System.Drawing.Point(512, 12);
            this.BrightnessLabel.Name = "BrightnessLabel";
            this.BrightnessLabel.Size = new System.Drawing.Size(56, 13);
            this.BrightnessLabel.Text = "Brightness";
            // 
            // BrightnessBar
            // 
            this.BrightnessBar.Location = new System.Drawing.Point(510, 28);
            this.BrightnessBar.Maximum = 100;
            this.BrightnessBar.Minimum = -100;
            this.BrightnessBar.Name = "BrightnessBar";
            this.BrightnessBar.Size = new System.Drawing.Size(230, 45);
            this.BrightnessBar.TabIndex = 5;
            this.BrightnessBar.TickFrequency = 20;
            // 
            // ContrastLabel
            // 
            this.ContrastLabel.AutoSize = true;
            this.ContrastLabel.BackColor = System.Drawing.Color.Transparent;
            this.ContrastLabel.Location = new System.Drawing.Point(512, 72);
            this.ContrastLabel.Name = "ContrastLabel";
            this.ContrastLabel.Size = new System.Drawing.Size(56, 13);
            this.ContrastLabel.Text = "Contrast";
            // 
            // ContrastBar
            // 
            this.ContrastBar.Location = new System.Drawing.Point(510, 88);
            this.ContrastBar.Maximum = 100;
            this.ContrastBar.Minimum = -100;
            this.ContrastBar.Name = "ContrastBar";
            this.ContrastBar.Size = new System.Drawing.Size(230, 45);
            this.ContrastBar.TabIndex = 6;
            this.ContrastBar.TickFrequency = 20;
            // 
            // RedLabel
            // 
            this.RedLabel.AutoSize = true;
            this.RedLabel.BackColor = System.Drawing.Color.Transparent;
            this.RedLabel.Location = new System.Drawing.Point(512, 132);
            this.RedLabel.Name = "RedLabel";
            this.RedLabel.Size = new System.Drawing.Size(56, 13);
            this.RedLabel.Text = "Red";
            // 
            // RedBar
            // 
            this.RedBar.Location = new System.Drawing.Point(510, 148);
            this.RedBar.Maximum = 100;
            this.RedBar.Minimum = -100;
            this.RedBar.Name = "RedBar";
            this.RedBar.Size = new System.Drawing.Size(230, 45);
            this.RedBar.TabIndex = 7;
            this.RedBar.TickFrequency = 20;
            // 
            // GreenLabel
            // 
            this.GreenLabel.AutoSize = true;
            this.GreenLabel.BackColor = System.Drawing.Color.Transparent;
            this.GreenLabel.Location = new System.Drawing.Point(512, 192);
            this.GreenLabel.Name = "GreenLabel";
            this.GreenLabel.Size = new System.Drawing.Size(56, 13);
            this.GreenLabel.Text = "Green";
            // 
            // GreenBar
            // 
            this.GreenBar.Location = new System.Drawing.Point(510, 208);
            this.GreenBar.Maximum = 100;
            this.GreenBar.Minimum = -100;
            this.GreenBar.Name = "GreenBar";
            this.GreenBar.Size = new System.Drawing.Size(230, 45);
            this.GreenBar.TabIndex = 8;
            this.GreenBar.TickFrequency = 20;
            // 
            // BlueLabel
            // 
            this.BlueLabel.AutoSize = true;
            this.BlueLabel.BackColor = System.Drawing.Color.Transparent;
            this.BlueLabel.Location = new System.Drawing.Point(512, 252);
            this.BlueLabel.Name = "BlueLabel";
            this.BlueLabel.Size = new System.Drawing.Size(56, 13);
            this.BlueLabel.Text = "Blue";
            // 
            // BlueBar
            // 
            this.BlueBar.Location = new System.Drawing.Point(510, 268);
            this.BlueBar.Maximum = 100;
            this.BlueBar.Minimum = -100;
            this.BlueBar.Name = "BlueBar";
            this.BlueBar.Size = new System.Drawing.Size(230, 45);
            this.BlueBar.TabIndex = 9;
            this.BlueBar.TickFrequency = 20;
            // 
            // ShowButton
            // 
            this.ShowButton.AutoSize = true;
            this.ShowButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ShowButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ShowButton.Depth = 0;
            this.ShowButton.Icon = null;
            this.ShowButton.Location = new System.Drawing.Point(258, 324);
            this.ShowButton.MouseState = MaterialSkin.MouseState.HOVER;
            this.ShowButton.Name = "ShowButton";
            this.ShowButton.Primary = true;
            this.ShowButton.Size = new System.Drawing.Size(130, 36);
            this.ShowButton.TabIndex = 10;
            this.ShowButton.Text = "SHOW IN FOLDER";
            this.ShowButton.Click += new System.EventHandler(this.ShowClick);
            // 
            // CleanerBox
            // 
            this.CleanerBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CleanerBox.Image = global::SoltaTra.Properties.Resources.BoxBBC;
            this.CleanerBox.Location = new System.Drawing.Point(512, 374);
            this.CleanerBox.Name = "CleanerBox";
            this.CleanerBox.Size = new System.Drawing.Size(52, 60);
            this.CleanerBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CleanerBox.TabStop = false;
            this.CleanerBox.Tag = "http://www.vendor.example/SoltaTraCleaner";
            this.CleanerBox.Click += new System.EventHandler(this.ProductClick);
            // 
            // RegCleanerBox
            // 
            this.RegCleanerBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RegCleanerBox.Image = global::SoltaTra.Properties.Resources.BoxReg;
            this.RegCleanerBox.Location = new System.Drawing.Point(570, 374);
            this.RegCleanerBox.Name = "RegCleanerBox";
            this.RegCleanerBox.Size = new System.Drawing.Size(52, 60);
            this.RegCleanerBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RegCleanerBox.TabStop = false;
            this.RegCleanerBox.Tag = "http://www.vendor.example/SoltaTraRegistryCleaner";
            this.RegCleanerBox.Click += new System.EventHandler(this.ProductClick);
            // 
            // SysInfoBox
            // 
            this.SysInfoBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SysInfoBox.Image = global::SoltaTra.Properties.Resources.SysInfoBox;
            this.SysInfoBox.Location = new System.Drawing.Point(628, 374);
            this.SysInfoBox.Name = "SysInfoBox";
            this.SysInfoBox.Size = new System.Drawing.Size(52, 60);
            this.SysInfoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SysInfoBox.TabStop = false;
            this.SysInfoBox.Tag = "http://www.vendor.example/SoltaTraSystemInfo";
            this.SysInfoBox.Click += new System.EventHandler(this.ProductClick);
            // 
            // EncryptorBox
            // 
            this.EncryptorBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EncryptorBox.Image = global::SoltaTra.Properties.Resources.PerfectoEncryptorSmall;
            this.EncryptorBox.Location = new System.Drawing.Point(686, 374);
            this.EncryptorBox.Name = "EncryptorBox";
            this.EncryptorBox.Size = new System.Drawing.Size(52, 60);
            this.EncryptorBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.EncryptorBox.TabStop = false;
            this.EncryptorBox.Tag = "http://www.vendor.example/PerfectoEncryptor";
            this.EncryptorBox.Click += new System.EventHandler(this.ProductClick);
            // 
            // Footer
            // 
            this.Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Footer.Image = global::SoltaTra.Properties.Resources.footer;
            this.Footer.Name = "Footer";
            this.Footer.Size = new System.Drawing.Size(752, 20);
            this.Footer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Footer.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SoltaTra.Properties.Resources.back;
            this.ClientSize = new System.Drawing.Size(752, 466);
            this.Controls.Add(this.Footer);
            this.Controls.Add(this.ShowButton);
            this.Controls.Add(this.CleanerBox);
            this.Controls.Add(this.RegCleanerBox);
            this.Controls.Add(this.SysInfoBox);
            this.Controls.Add(this.EncryptorBox);
            this.Controls.Add(this.BrightnessBar);
            this.Controls.Add(this.BrightnessLabel);
            this.Controls.Add(this.ContrastBar);
            this.Controls.Add(this.ContrastLabel);
            this.Controls.Add(this.RedBar);
            this.Controls.Add(this.RedLabel);
            this.Controls.Add(this.GreenBar);
            this.Controls.Add(this.GreenLabel);
            this.Controls.Add(this.BlueBar);
            this.Controls.Add(this.BlueLabel);
            this.Controls.Add(this.PricingBox);
            this.Controls.Add(this.TrialLabel);
            this.Controls.Add(this.ActivateButton);
            this.Controls.Add(this.KeyBox);
            this.Controls.Add(this.OptimizeButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.FilesList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::SoltaTra.Properties.Resources.i;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImgOptim";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PricingBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CleanerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegCleanerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysInfoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncryptorBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        System.ComponentModel.IContainer components;
        internal ListView FilesList;
        ColumnHeader NameColumn;
        ColumnHeader SizeColumn;
        ColumnHeader OptimizedColumn;
        ImageList Icons;
        MaterialRaisedButton AddButton;
        MaterialRaisedButton OptimizeButton;
        TextBox KeyBox;
        MaterialRaisedButton ActivateButton;
        Label TrialLabel;
        PictureBox PricingBox;
        Label BrightnessLabel;
        internal TrackBar BrightnessBar;
        Label ContrastLabel;
        internal TrackBar ContrastBar;
        Label RedLabel;
        internal TrackBar RedBar;
        Label GreenLabel;
        internal TrackBar GreenBar;
        Label BlueLabel;
        internal TrackBar BlueBar;
        MaterialRaisedButton ShowButton;
        internal PictureBox CleanerBox;
        internal PictureBox RegCleanerBox;
        internal PictureBox SysInfoBox;
        internal PictureBox EncryptorBox;
        PictureBox Footer;

    }
}
