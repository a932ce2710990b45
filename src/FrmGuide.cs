/*
 * Shows a topmost, screen-centred guide window with a zoomed image, a title and a full-width
 * dismiss bar. Clicking either the close icon or the bar closes Skin, then the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SecretInput.ShadowForm;
using SecretInput.Skins;


namespace SecretInput
{
    public class FrmGuide : ShadowForm.ShadowForm
    {
        private IContainer components;
        private PictureBox imgGuide;
        private Label lbTitle;
        private PictureBox btnClose;
        private Label btnGotIt;

        public FrmGuide()
        {
            InitializeComponent();
            
        }

        private void FrmGuide_Load(object sender, EventArgs e)
        {

        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Skin is closed before the form, the same order as in btnGotIt_Click, so both ways of
            // dismissing behave alike.
            Skin.Close();
            this.Close();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {

        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void btnGotIt_Click(object sender, EventArgs e)
        {
            Skin.Close();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnGotIt starts at x = -2 and is 956 px wide on a 954 px client area, so it overhangs
        /// each edge slightly. Its left and right anchors keep it full width when the form resizes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGuide));
            this.imgGuide = new PictureBox();
            this.lbTitle = new Label();
            this.btnClose = new PictureBox();
            this.btnGotIt = new Label();
            ((ISupportInitialize)(this.imgGuide)).BeginInit();
            ((ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // imgGuide
            // 
            this.imgGuide.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.imgGuide.Image = Properties.Resources.img_si_guide_pc;
            this.imgGuide.Location = new Point(7, 39);
            this.imgGuide.Name = "imgGuide";
            this.imgGuide.Size = new Size(938, 367);
            this.imgGuide.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgGuide.TabIndex = 0;
            this.imgGuide.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.Location = new Point(19, 17);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(176, 22);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "如何使用密码键盘PC版";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Image = Properties.Resources.img_close;
            this.btnClose.Location = new Point(916, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(38, 38);
            this.btnClose.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnClose.TabIndex = 3;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // btnGotIt
            // 
            this.btnGotIt.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.btnGotIt.BackColor = Color.FromArgb(64, 64, 64);
            this.btnGotIt.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnGotIt.ForeColor = Color.White;
            this.btnGotIt.Location = new Point(-2, 416);
            this.btnGotIt.Margin = new Padding(0);
            this.btnGotIt.Name = "btnGotIt";
            this.btnGotIt.Padding = new Padding(0, 0, 0, 4);
            this.btnGotIt.Size = new Size(956, 40);
            this.btnGotIt.TabIndex = 6;
            this.btnGotIt.Text = "我知道了";
            this.btnGotIt.TextAlign = ContentAlignment.MiddleCenter;
            this.btnGotIt.Click += new EventHandler(this.btnGotIt_Click);
            // 
            // FrmGuide
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(954, 456);
            this.ControlBox = false;
            this.Controls.Add(this.btnGotIt);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.imgGuide);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGuide";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "如何使用密码键盘PC版";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.FrmGuide_Load);
            ((ISupportInitialize)(this.imgGuide)).EndInit();
            ((ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
