// Stand-in for the MaterialSkin package, which the NuGet registry here does not serve: only the
// members that ImgOptim's forms call. The manager applies the light theme and the colour scheme to
// the forms it manages and to their buttons.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MaterialSkin.Controls;

namespace MaterialSkin
{
    public enum MouseState { HOVER }

    public enum Primary { Green200 = 0xA5D6A7, Green600 = 0x43A047, Green700 = 0x388E3C }

    public enum Accent { Red100 = 0xFF8A80 }

    public enum TextShade { WHITE = 0xFFFFFF }

    public class ColorScheme
    {
        internal readonly Color PrimaryColor, TextColor;

        /// <summary>
        /// darkPrimary, lightPrimary and accent are ignored in this stub, whereas the library's
        /// ColorScheme keeps all five colours.
        /// </summary>
        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = Color.FromArgb(255, Color.FromArgb((int)primary));
            TextColor = Color.FromArgb(255, Color.FromArgb((int)textShade));
        }
    }

    public class MaterialSkinManager
    {
        public enum Themes { LIGHT }

        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();

        private readonly List<Form> Forms = new List<Form>();
        private Themes theme;
        private ColorScheme colorScheme;

        public Themes Theme
        {
            get { return theme; }
            set { theme = value; Forms.ForEach(Apply); }
        }

        public ColorScheme ColorScheme
        {
            get { return colorScheme; }
            set { colorScheme = value; Forms.ForEach(Apply); }
        }

        public void AddFormToManage(MaterialForm form)
        {
            Forms.Add(form);
            form.Disposed += (s, e) => Forms.Remove(form);
            Apply(form);
        }

        private void Apply(Control control)
        {
            if (control is Form)
            {
                control.BackColor = Color.White;
                control.ForeColor = Color.FromArgb(33, 33, 33);
            }
            MaterialRaisedButton button = control as MaterialRaisedButton;
            if (button != null && colorScheme != null)
            {
                button.BackColor = button.Primary ? colorScheme.PrimaryColor : Color.White;
                button.ForeColor = button.Primary ? colorScheme.TextColor : colorScheme.PrimaryColor;
            }
            foreach (Control child in control.Controls)
            {
                Apply(child);
            }
        }
    }
}

namespace MaterialSkin.Controls
{
    /// <summary>
    /// This stub adds nothing to Form, whereas the library's MaterialForm draws its own themed
    /// title bar.
    /// </summary>
    public class MaterialForm : Form
    {
    }

    public class MaterialRaisedButton : Button
    {
        public int Depth { get; set; }
        public Image Icon { get { return Image; } set { Image = value; } }
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }

        public MaterialRaisedButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }

    public class MaterialRadioButton : RadioButton
    {
        public int Depth { get; set; }
        public Point MouseLocation { get; set; }
        public MouseState MouseState { get; set; }
        public bool Ripple { get; set; }
    }
}
