/*
 * Shows the optimization-level dialog with a light green theme and fades it in on load. It records
 * in Exit whether the user closed it by pressing Start.
 */
using System;
using System.Windows.Forms;
using MaterialSkin;
using MaterialSkin.Controls;
using SoltaTra.ImgOptim;

namespace SoltaTra
{
    internal partial class ImageSettings : MaterialForm
    {
        /// <summary>
        /// Exit stays false when the window is closed any other way, so the caller can tell Start
        /// apart from cancel.
        /// </summary>
        internal Boolean Exit = false;

        #region  Form Methods

        internal ImageSettings()
        {
            InitializeComponent();
            Localization.FormLocalizer.load_resources(this);

            var skinManager = MaterialSkinManager.Instance;
            skinManager.AddFormToManage(this);
            skinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            skinManager.ColorScheme = new ColorScheme(Primary.Green600, Primary.Green700, Primary.Green200, Accent.Red100, TextShade.WHITE);
        }

        private void StartClick(Object sender, EventArgs e)
        {
            Exit = true;
            Close();
        }

        private void ImageSettings_Load(System.Object sender, System.EventArgs e)
        {
          // The designer sets Opacity to 0, and each 20 ms tick raises it by 0.05. After 21 ticks,
          // about 420 ms, the form reaches full opacity, and the timer then stops and disposes
          // itself.
          Timer timer = new Timer();
          timer.Interval = 20;
          double currentStep = 0;
          timer.Tick += (s, args) =>
          {
            this.Opacity = currentStep / 100;
            currentStep += 5;
            if (currentStep > 100)
            {
              timer.Stop();
              timer.Dispose();
            }
          };
          timer.Start();
        }
    #endregion
    }
}
