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
            this.Footer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PricingBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Footer)).BeginInit();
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
            // Footer
            // 
            this.Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Footer.Image = global::SoltaTra.Properties.Resources.footer;
            this.Footer.Name = "Footer";
            this.Footer.Size = new System.Drawing.Size(504, 20);
            this.Footer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Footer.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SoltaTra.Properties.Resources.back;
            this.ClientSize = new System.Drawing.Size(504, 466);
            this.Controls.Add(this.Footer);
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
        PictureBox Footer;

    }
}
