using System.Drawing;
using System.Windows.Forms;


namespace SecretInput.Skins
{
    /// <summary>
    /// Translucent dark window a few pixels wider than its window on every side: the shadow laid under it.
    /// </summary>
    public class SkinForm : Form
    {
        private const int ShadowWidth = 6;

        public SkinForm(Form main)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.Black;
            this.Opacity = 0.4;
            this.Bounds = Rectangle.Inflate(main.Bounds, ShadowWidth, ShadowWidth);
        }
    }
}
