using System;
using System.Windows.Forms;

using SecretInput.Skins;


namespace SecretInput.ShadowForm
{
    /// <summary>
    /// Borderless window that, once placed on load, shows its shadow skin under itself.
    /// </summary>
    public class ShadowForm : Form
    {
        protected SkinForm Skin { get; private set; }

        public ShadowForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Skin = new SkinForm(this);
            Skin.Show();
        }
    }
}
