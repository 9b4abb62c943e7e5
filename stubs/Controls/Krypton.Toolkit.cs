// Stand-in for the Krypton.Toolkit control library, which can't be had here.
// It holds only the members VelleRix calls (all from designer code): plain WinForms controls
// that keep the Krypton palette settings without using them.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Krypton.Toolkit
{
    /// <summary>Palette choice; the designer sets it only through int casts.</summary>
    public enum PaletteMode
    {
    }

    /// <summary>Panel background style; the designer sets it only through int casts.</summary>
    public enum PaletteBackStyle
    {
    }

    /// <summary>Input box style; the designer sets it only through an int cast.</summary>
    public enum InputControlStyle
    {
    }

    public class KryptonDataGridView : DataGridView
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }
        public PaletteBackStyle PanelBackStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonMaskedTextBox : MaskedTextBox
    {
        public InputControlStyle InputControlStyle { get; set; }
    }

    /// <summary>
    /// A header strip: Values.Image at the left, then the heading (Text, the same string as
    /// Values.Heading) in bold, then Values.Description.
    /// </summary>
    public class KryptonHeader : Control
    {
        public KryptonHeader()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Values = new HeaderValues(this);
        }

        public PaletteMode PaletteMode { get; set; }

        public HeaderValues Values { get; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush br = new SolidBrush(Color.FromArgb(221, 232, 245))) g.FillRectangle(br, ClientRectangle);
            g.DrawRectangle(Pens.SteelBlue, 0, 0, Width - 1, Height - 1);

            int iLeft = 4;
            if (Values.Image != null)
            {
                int iSide = Height - 8;
                g.DrawImage(Values.Image, new Rectangle(iLeft, 4, iSide, iSide));
                iLeft += iSide + 4;
            }

            Rectangle rcText = new Rectangle(iLeft, 2, Width - iLeft - 4, Height - 4);
            using (Font fBold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, Text, fBold, rcText, Color.Black,
                    TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
            }
            TextRenderer.DrawText(g, Values.Description ?? "", Font, rcText, Color.DimGray,
                TextFormatFlags.Left | TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>The texts and image a KryptonHeader shows.</summary>
    public class HeaderValues
    {
        private readonly KryptonHeader oOwner;
        private string sDescription = "";
        private Image oImage;

        internal HeaderValues(KryptonHeader poOwner)
        {
            oOwner = poOwner;
        }

        public string Heading
        {
            get { return oOwner.Text; }
            set { oOwner.Text = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value ?? ""; oOwner.Invalidate(); }
        }

        public Image Image
        {
            get { return oImage; }
            set { oImage = value; oOwner.Invalidate(); }
        }
    }
}
