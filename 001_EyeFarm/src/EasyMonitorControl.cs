/*
 * Custom-painted tile with a one-line caption strip on top and a large right-aligned value below,
 * both drawn over the control's BackColor. Setting Title, changing Text or resizing the control
 * each trigger a repaint, and OnPaint recomputes the text colour and the value font size every
 * time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeFarm
{
    /// <summary>
    /// 簡易モニター。グラフタブのドックペインに置き、項目のタイトルと最新の値 (Text) を項目の色の上に表示する。
    /// </summary>
    public class EasyMonitorControl : UserControl
    {
        private string title = string.Empty;

        public EasyMonitorControl()
        {
            this.DoubleBuffered = true;
            this.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ResizeRedraw = true;
        }

        /// <summary>
        /// 項目のタイトル
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value ?? string.Empty; this.Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // 背景が項目の色なので、文字は明るさで白か黒にする
            Color back = this.BackColor;
            // Weighted brightness in integer math picks the contrasting colour: green (0,128,0)
            // gives 75136/1000 = 75, which is below 128, so the text is white; yellow (255,255,0)
            // gives 225, so the text is black.
            Color fore = (back.R * 299 + back.G * 587 + back.B * 114) / 1000 < 128 ? Color.White : Color.Black;
            Rectangle titleArea = new Rectangle(0, 0, this.Width, this.Font.Height + 4);
            Rectangle valueArea = new Rectangle(0, titleArea.Bottom, this.Width, Math.Max(0, this.Height - titleArea.Bottom));

            TextRenderer.DrawText(e.Graphics, this.Title, this.Font, titleArea, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            // The value font is 35% of the value strip's height in pixels, with a floor of 9 px,
            // and it is disposed after each paint. A 40 px strip gets 14 px text.
            using (Font valueFont = new Font(this.Font.FontFamily, Math.Max(9F, valueArea.Height * 0.35F), FontStyle.Bold, GraphicsUnit.Pixel))
            {
                TextRenderer.DrawText(e.Graphics, this.Text, valueFont, valueArea, fore, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
