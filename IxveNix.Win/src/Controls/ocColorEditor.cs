#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
#endregion

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Colour editor that sits on a form: a hue/saturation field, a brightness strip, a preview of
    /// the chosen colour and R, G, B boxes. Color is the colour chosen; ShowEditor draws the field
    /// and moves the markers to the current Color.
    /// </summary>
    public class ocColorEditor : UserControl
    {
        #region Variables....
        private Color _Color = Color.White;
        private float _Hue = 0F;
        private float _Saturation = 0F;
        private float _Brightness = 1F;
        /// <summary>
        /// Set while ShowColor writes R, G and B one at a time, so num_ValueChanged does not feed a
        /// half-updated colour back into Color.
        /// </summary>
        private bool updating = false;
        #endregion

        /// <summary>
        /// Raised whenever Color changes, from the field, the strip or the number boxes.
        /// </summary>
        public event EventHandler ColorChanged;

        public ocColorEditor()
        {
            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
            // Drawing needs the controls from InitializeComponent, so it must come after that
            // call.
            ShowEditor();
        }

        #region Properties.....
        /// <summary>
        /// The chosen colour (always opaque).
        /// </summary>
        [Category("IxveNix")]
        public Color Color
        {
            get { return _Color; }
            set
            {
                // Alpha is forced to 255, so a translucent colour is stored as opaque.
                _Color = Color.FromArgb(255, value);
                // Hue, saturation and value (HSV) place the markers on the field and the strip.
                int min = Math.Min(_Color.R, Math.Min(_Color.G, _Color.B));
                int max = Math.Max(_Color.R, Math.Max(_Color.G, _Color.B));
                // This is HSV, not the HSL of Color.GetSaturation/GetBrightness. For (255, 128,
                // 0), max is 255 and min is 0, giving S = 1, V = 1 and a hue of about 30°.
                _Hue = _Color.GetHue();
                _Saturation = max == 0 ? 0F : (max - min) / (float)max;
                _Brightness = max / 255F;
                // The strip is not redrawn here. num_ValueChanged calls DrawStrip after setting
                // Color.
                ShowColor();
            }
        }
        #endregion

        #region Methods.....
        /// <summary>
        /// Draws the hue/saturation field and the brightness strip for the current Color and shows
        /// the editor's parts.
        /// </summary>
        public void ShowEditor()
        {
            DrawField();
            DrawStrip();
            ShowColor();
            picField.Visible = picStrip.Visible = picPreview.Visible = true;
            numR.Visible = numG.Visible = numB.Visible = true;
        }

        private void DrawField()
        {
            // Sizes are kept at 1 or more so Bitmap never gets a zero size, and the h - 1 guard
            // avoids dividing by zero at one pixel high. x maps to hue 0..<360, y maps to
            // saturation from 1 at the top to 0 at the bottom, and brightness stays full.
            int w = Math.Max(1, picField.ClientSize.Width), h = Math.Max(1, picField.ClientSize.Height);
            Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            for (int x = 0; x < w; x++)
                for (int y = 0; y < h; y++)
                    bmp.SetPixel(x, y, FromHsv(360F * x / w, 1F - (float)y / (h - 1 == 0 ? 1 : h - 1), 1F));
            // The old image is disposed only after the PictureBox holds the new one, so it never
            // shows a disposed image.
            Image old = picField.Image;
            picField.Image = bmp;
            if (old != null) old.Dispose();
        }

        private void DrawStrip()
        {
            int w = Math.Max(1, picStrip.ClientSize.Width), h = Math.Max(1, picStrip.ClientSize.Height);
            Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            for (int y = 0; y < h; y++)
            {
                // Each row has the current hue and saturation, with brightness falling from 1 at
                // the top to 0 at the bottom.
                Color c = FromHsv(_Hue, _Saturation, 1F - (float)y / (h - 1 == 0 ? 1 : h - 1));
                for (int x = 0; x < w; x++) bmp.SetPixel(x, y, c);
            }
            Image old = picStrip.Image;
            picStrip.Image = bmp;
            if (old != null) old.Dispose();
        }

        /// <summary>
        /// Puts the colour into the preview and the number boxes and redraws the markers.
        /// </summary>
        private void ShowColor()
        {
            if (picPreview == null) return;
            updating = true;
            try
            {
                picPreview.BackColor = _Color;
                numR.Value = _Color.R;
                numG.Value = _Color.G;
                numB.Value = _Color.B;
            }
            finally
            {
                updating = false;
            }
            picField.Invalidate();
            picStrip.Invalidate();
            // Raised on every ShowColor, including from the constructor and from ShowEditor, even
            // when the colour is unchanged.
            if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);
        }

        private void SetFromHsv(float h, float s, float v, bool redrawStrip)
        {
            _Hue = h; _Saturation = s; _Brightness = v;
            _Color = FromHsv(h, s, v);
            if (redrawStrip) DrawStrip();
            ShowColor();
        }

        private static Color FromHsv(float h, float s, float v)
        {
            // The hue is wrapped into [0, 360), negatives included: -30 becomes 330 and 360
            // becomes 0.
            h = ((h % 360F) + 360F) % 360F;
            s = Math.Max(0F, Math.Min(1F, s));
            v = Math.Max(0F, Math.Min(1F, v));
            float c = v * s;
            float x = c * (1 - Math.Abs((h / 60F) % 2 - 1));
            float m = v - c;
            float r, g, b;
            if (h < 60) { r = c; g = x; b = 0; }
            else if (h < 120) { r = x; g = c; b = 0; }
            else if (h < 180) { r = 0; g = c; b = x; }
            else if (h < 240) { r = 0; g = x; b = c; }
            else if (h < 300) { r = x; g = 0; b = c; }
            else { r = c; g = 0; b = x; }
            // For h = 30, s = 1, v = 1: c = 1, x = 0.5, m = 0, which gives (255, 128, 0).
            // Math.Round takes 127.5 to the even value 128.
            return Color.FromArgb((int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255));
        }

        private void picField_Pick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Height is kept at least 2 so h - 1 is never zero. Clamping lets a drag outside the
            // box still pick an edge value.
            int w = Math.Max(1, picField.ClientSize.Width), h = Math.Max(2, picField.ClientSize.Height);
            int x = Math.Max(0, Math.Min(w - 1, e.X)), y = Math.Max(0, Math.Min(h - 1, e.Y));
            // Hue and saturation changed, so the strip must be redrawn in the new colours.
            SetFromHsv(360F * x / w, 1F - (float)y / (h - 1), _Brightness, true);
        }

        private void picStrip_Pick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            int h = Math.Max(2, picStrip.ClientSize.Height);
            int y = Math.Max(0, Math.Min(h - 1, e.Y));
            // Only brightness changes, so the strip's colours stay as they are.
            SetFromHsv(_Hue, _Saturation, 1F - (float)y / (h - 1), false);
        }

        private void picField_Paint(object sender, PaintEventArgs e)
        {
            int w = picField.ClientSize.Width, h = picField.ClientSize.Height;
            // This is the inverse of the field mapping, so the marker sits where a click would
            // have picked the current hue and saturation.
            int x = (int)(_Hue / 360F * w), y = (int)((1F - _Saturation) * (h - 1));
            using (Pen p = new Pen(Color.Black))
                e.Graphics.DrawEllipse(p, x - 4, y - 4, 8, 8);
            using (Pen p = new Pen(Color.White))
                e.Graphics.DrawEllipse(p, x - 3, y - 3, 6, 6);
        }

        private void picStrip_Paint(object sender, PaintEventArgs e)
        {
            int w = picStrip.ClientSize.Width, h = picStrip.ClientSize.Height;
            int y = (int)((1F - _Brightness) * (h - 1));
            using (Pen p = new Pen(Color.Black))
                e.Graphics.DrawRectangle(p, 0, y - 2, w - 1, 4);
        }

        private void num_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            // The setter works out HSV again from RGB and writes the same values back to the boxes
            // under the updating guard.
            Color = Color.FromArgb((int)numR.Value, (int)numG.Value, (int)numB.Value);
            DrawStrip();
        }
        #endregion

        #region 구성 요소 디자이너에서 생성한 코드
        private PictureBox picField;
        private PictureBox picStrip;
        private Panel picPreview;
        private NumericUpDown numR;
        private NumericUpDown numG;
        private NumericUpDown numB;
        private Label lblR;
        private Label lblG;
        private Label lblB;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.picField = new PictureBox();
            this.picStrip = new PictureBox();
            this.picPreview = new Panel();
            this.numR = new NumericUpDown();
            this.numG = new NumericUpDown();
            this.numB = new NumericUpDown();
            this.lblR = new Label();
            this.lblG = new Label();
            this.lblB = new Label();
            this.SuspendLayout();
            // 
            // picField
            // 
            this.picField.BorderStyle = BorderStyle.FixedSingle;
            this.picField.Location = new Point(0, 0);
            this.picField.Name = "picField";
            this.picField.Size = new Size(172, 150);
            this.picField.MouseDown += new MouseEventHandler(this.picField_Pick);
            this.picField.MouseMove += new MouseEventHandler(this.picField_Pick);
            this.picField.Paint += new PaintEventHandler(this.picField_Paint);
            // 
            // picStrip
            // 
            this.picStrip.BorderStyle = BorderStyle.FixedSingle;
            this.picStrip.Location = new Point(180, 0);
            this.picStrip.Name = "picStrip";
            this.picStrip.Size = new Size(22, 150);
            this.picStrip.MouseDown += new MouseEventHandler(this.picStrip_Pick);
            this.picStrip.MouseMove += new MouseEventHandler(this.picStrip_Pick);
            this.picStrip.Paint += new PaintEventHandler(this.picStrip_Paint);
            // 
            // picPreview
            // 
            this.picPreview.BorderStyle = BorderStyle.FixedSingle;
            this.picPreview.Location = new Point(0, 158);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new Size(60, 60);
            // 
            // lblR, lblG, lblB and the number boxes
            // 
            Label[] labels = { this.lblR, this.lblG, this.lblB };
            NumericUpDown[] nums = { this.numR, this.numG, this.numB };
            string[] names = { "R", "G", "B" };
            for (int i = 0; i < 3; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(70, 161 + i * 20);
                labels[i].Text = names[i];
                nums[i].Location = new Point(90, 158 + i * 20);
                nums[i].Maximum = 255;
                nums[i].Minimum = 0;
                nums[i].Size = new Size(60, 21);
                nums[i].ValueChanged += new EventHandler(this.num_ValueChanged);
                this.Controls.Add(labels[i]);
                this.Controls.Add(nums[i]);
            }
            // 
            // ocColorEditor
            // 
            this.Controls.Add(this.picField);
            this.Controls.Add(this.picStrip);
            this.Controls.Add(this.picPreview);
            this.Name = "ocColorEditor";
            this.Size = new Size(204, 222);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
