// Stand-in for the JCS control library (ToggleSwitch), which can't be had here.
// It holds only the members VelleRix calls: the language switch SwELAN of many forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JCS
{
    /// <summary>
    /// An on/off switch. A left mouse click flips Checked; every change of Checked raises
    /// CheckedChanged. It draws a plain coloured track with a knob and OnText or OffText.
    /// </summary>
    public class ToggleSwitch : Control
    {
        public delegate void CheckedChangedDelegate(object sender, EventArgs e);

        public enum ToggleSwitchStyle
        {
            Fancy
        }

        public event CheckedChangedDelegate CheckedChanged;

        private bool bChecked;
        private string sOnText = "";
        private string sOffText = "";

        public ToggleSwitch()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            OnForeColor = Color.White;
            OffForeColor = Color.White;
        }

        public bool Checked
        {
            get { return bChecked; }
            set
            {
                if (bChecked == value) return;
                bChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ToggleSwitchStyle Style { get; set; }

        public string OnText
        {
            get { return sOnText; }
            set { sOnText = value ?? ""; Invalidate(); }
        }

        public string OffText
        {
            get { return sOffText; }
            set { sOffText = value ?? ""; Invalidate(); }
        }

        public Font OnFont { get; set; }
        public Font OffFont { get; set; }
        public Color OnForeColor { get; set; }
        public Color OffForeColor { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left) Checked = !Checked;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rcAll = new Rectangle(0, 0, Width - 1, Height - 1);
            Color cTrack = bChecked ? Color.FromArgb(70, 130, 180) : Color.FromArgb(140, 140, 140);
            using (Brush br = new SolidBrush(cTrack)) g.FillRectangle(br, rcAll);
            g.DrawRectangle(Pens.DimGray, rcAll);

            // The knob sits at the right end when on and at the left end when off; the text
            // fills the rest of the track.
            int iKnob = Math.Max(Height - 6, 4);
            Rectangle rcKnob = bChecked
                ? new Rectangle(Width - iKnob - 3, 3, iKnob, Height - 7)
                : new Rectangle(3, 3, iKnob, Height - 7);
            g.FillRectangle(Brushes.White, rcKnob);
            g.DrawRectangle(Pens.Gray, rcKnob);

            Rectangle rcText = bChecked
                ? new Rectangle(3, 0, Width - iKnob - 9, Height)
                : new Rectangle(iKnob + 6, 0, Width - iKnob - 9, Height);
            string sText = bChecked ? sOnText : sOffText;
            Font fText = (bChecked ? OnFont : OffFont) ?? Font;
            Color cText = bChecked ? OnForeColor : OffForeColor;
            TextRenderer.DrawText(g, sText, fText, rcText, cText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
