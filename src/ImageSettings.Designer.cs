using System;
using System.Windows.Forms;
using System.Drawing;
using MaterialSkin.Controls;

namespace SoltaTra
{
    partial class ImageSettings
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
            this.StartButton = new MaterialSkin.Controls.MaterialRaisedButton();
            this.BrutalBtn = new MaterialSkin.Controls.MaterialRadioButton();
            this.HighBtn = new MaterialSkin.Controls.MaterialRadioButton();
            this.MediumBtn = new MaterialSkin.Controls.MaterialRadioButton();
            this.LowBtn = new MaterialSkin.Controls.MaterialRadioButton();
            this.SuspendLayout();
            // 
            // StartButton
            // 
            this.StartButton.AutoSize = true;
            this.StartButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StartButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.StartButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StartButton.Depth = 0;
            this.StartButton.Icon = null;
            this.StartButton.Location = new System.Drawing.Point(78, 206);
            this.StartButton.MouseState = MaterialSkin.MouseState.HOVER;
            this.StartButton.Name = "StartButton";
            this.StartButton.Primary = true;
            this.StartButton.Size = new System.Drawing.Size(64, 36);
            this.StartButton.TabIndex = 229;
            this.StartButton.Text = "START";
            this.StartButton.Click += new System.EventHandler(this.StartClick);
            // 
            // BrutalBtn
            // 
            this.BrutalBtn.AutoSize = true;
            this.BrutalBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BrutalBtn.Depth = 0;
            this.BrutalBtn.Font = new System.Drawing.Font("Roboto", 10F);
            this.BrutalBtn.Location = new System.Drawing.Point(30, 73);
            this.BrutalBtn.Margin = new System.Windows.Forms.Padding(0);
            this.BrutalBtn.MouseLocation = new System.Drawing.Point(-1, -1);
            this.BrutalBtn.MouseState = MaterialSkin.MouseState.HOVER;
            this.BrutalBtn.Name = "BrutalBtn";
            this.BrutalBtn.Ripple = true;
            this.BrutalBtn.Size = new System.Drawing.Size(148, 30);
            this.BrutalBtn.TabIndex = 231;
            this.BrutalBtn.Text = "Brutal Optimization";
            this.BrutalBtn.UseVisualStyleBackColor = true;
            // 
            // HighBtn
            // 
            this.HighBtn.AutoSize = true;
            this.HighBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HighBtn.Checked = true;
            this.HighBtn.Depth = 0;
            this.HighBtn.Font = new System.Drawing.Font("Roboto", 10F);
            this.HighBtn.Location = new System.Drawing.Point(30, 103);
            this.HighBtn.Margin = new System.Windows.Forms.Padding(0);
            this.HighBtn.MouseLocation = new System.Drawing.Point(-1, -1);
            this.HighBtn.MouseState = MaterialSkin.MouseState.HOVER;
            this.HighBtn.Name = "HighBtn";
            this.HighBtn.Ripple = true;
            this.HighBtn.Size = new System.Drawing.Size(140, 30);
            this.HighBtn.TabIndex = 232;
            this.HighBtn.TabStop = true;
            this.HighBtn.Text = "High Optimization";
            this.HighBtn.UseVisualStyleBackColor = true;
            // 
            // MediumBtn
            // 
            this.MediumBtn.AutoSize = true;
            this.MediumBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MediumBtn.Depth = 0;
            this.MediumBtn.Font = new System.Drawing.Font("Roboto", 10F);
            this.MediumBtn.Location = new System.Drawing.Point(30, 133);
            this.MediumBtn.Margin = new System.Windows.Forms.Padding(0);
            this.MediumBtn.MouseLocation = new System.Drawing.Point(-1, -1);
            this.MediumBtn.MouseState = MaterialSkin.MouseState.HOVER;
            this.MediumBtn.Name = "MediumBtn";
            this.MediumBtn.Ripple = true;
            this.MediumBtn.Size = new System.Drawing.Size(161, 30);
            this.MediumBtn.TabIndex = 233;
            this.MediumBtn.Text = "Medium Optimization";
            this.MediumBtn.UseVisualStyleBackColor = true;
            // 
            // LowBtn
            // 
            this.LowBtn.AutoSize = true;
            this.LowBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.LowBtn.Depth = 0;
            this.LowBtn.Font = new System.Drawing.Font("Roboto", 10F);
            this.LowBtn.Location = new System.Drawing.Point(30, 163);
            this.LowBtn.Margin = new System.Windows.Forms.Padding(0);
            this.LowBtn.MouseLocation = new System.Drawing.Point(-1, -1);
            this.LowBtn.MouseState = MaterialSkin.MouseState.HOVER;
            this.LowBtn.Name = "LowBtn";
            this.LowBtn.Ripple = true;
            this.LowBtn.Size = new System.Drawing.Size(136, 30);
            this.LowBtn.TabIndex = 234;
            this.LowBtn.Text = "Low Optimization";
            this.LowBtn.UseVisualStyleBackColor = true;
            // 
            // ImageSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(220, 254);
            this.Controls.Add(this.LowBtn);
            this.Controls.Add(this.MediumBtn);
            this.Controls.Add(this.HighBtn);
            this.Controls.Add(this.BrutalBtn);
            this.Controls.Add(this.StartButton);
            this.Icon = global::SoltaTra.Properties.Resources.i;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageSettings";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Optimization Settings";
            this.Load += new System.EventHandler(this.ImageSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        System.ComponentModel.IContainer components;
        MaterialRaisedButton StartButton;
        protected internal MaterialRadioButton BrutalBtn;
        protected internal MaterialRadioButton HighBtn;
        protected internal MaterialRadioButton MediumBtn;
        protected internal MaterialRadioButton LowBtn;

    }
}
