// Stand-in for the cs_UserControls control library, which can't be had here.
// It holds only the types and members VelleRix calls; each control is its WinForms base class
// plus the properties the designer code sets, and does plainly what the callers rely on.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cs_UserControls
{
    public enum Theme
    {
        Luna,
        MSOffice2010_BLUE,
        Green
    }

    /// <summary>The colours a ButtonExS is given (the common base of the two colour tables).</summary>
    public abstract class ButtonColorTable
    {
        public Color BorderColor1 { get; set; }
        public Color BorderColor2 { get; set; }
        public Color ButtonMouseOverColor1 { get; set; }
        public Color ButtonMouseOverColor2 { get; set; }
        public Color ButtonMouseOverColor3 { get; set; }
        public Color ButtonMouseOverColor4 { get; set; }
        public Color ButtonNormalColor1 { get; set; }
        public Color ButtonNormalColor2 { get; set; }
        public Color ButtonNormalColor3 { get; set; }
        public Color ButtonNormalColor4 { get; set; }
        public Color ButtonSelectedColor1 { get; set; }
        public Color ButtonSelectedColor2 { get; set; }
        public Color ButtonSelectedColor3 { get; set; }
        public Color ButtonSelectedColor4 { get; set; }
        public Color HoverTextColor { get; set; }
        public Color SelectedTextColor { get; set; }
        public Color TextColor { get; set; }
    }

    public class Office2010Blue : ButtonColorTable
    {
    }

    public class Office2010Green : ButtonColorTable
    {
    }

    /// <summary>An ordinary Button that keeps its colour table and theme.</summary>
    public class ButtonExS : Button
    {
        public ButtonColorTable ColorTable { get; set; }
        public Theme Theme { get; set; }
    }

    /// <summary>A ComboBox whose readOnly = true stops the user changing the selection.</summary>
    public class ComboBoxEx : ComboBox
    {
        public Color BorderColor { get; set; }

        public bool readOnly { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (readOnly)
            {
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (readOnly)
            {
                HandledMouseEventArgs he = e as HandledMouseEventArgs;
                if (he != null) he.Handled = true;
                return;
            }
            base.OnMouseWheel(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (readOnly) BeginInvoke((MethodInvoker)delegate { DroppedDown = false; });
        }
    }

    /// <summary>
    /// A GroupBox drawn plainly: BackgroundColor (a vertical gradient to BackgroundGradientColor
    /// when BackgroundGradientMode is Vertical), a BorderColor frame of BorderThickness, an optional
    /// shadow, and GroupImage with GroupTitle as its caption (Text is not drawn).
    /// </summary>
    public class GroupBoxEx : GroupBox
    {
        public enum GroupBoxGradientMode
        {
            None,
            Vertical
        }

        public GroupBoxEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackgroundColor = Color.White;
            BackgroundGradientColor = Color.White;
            BorderColor = Color.Black;
            BorderThickness = 1F;
            ShadowColor = Color.DarkGray;
            CustomGroupBoxColor = Color.White;
            GroupTitle = "";
        }

        public Color BackgroundColor { get; set; }
        public Color BackgroundGradientColor { get; set; }
        public GroupBoxGradientMode BackgroundGradientMode { get; set; }
        public Color BorderColor { get; set; }
        public float BorderThickness { get; set; }
        public Color CustomGroupBoxColor { get; set; }
        public Image GroupImage { get; set; }
        public string GroupTitle { get; set; }
        public bool PaintGroupBox { get; set; }
        public int RoundCorners { get; set; }
        public Color ShadowColor { get; set; }
        public bool ShadowControl { get; set; }
        public int ShadowThickness { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush brParent = new SolidBrush(Parent != null ? Parent.BackColor : BackColor))
            {
                g.FillRectangle(brParent, ClientRectangle);
            }

            int iShadow = ShadowControl ? Math.Max(ShadowThickness, 0) : 0;
            Rectangle rcBox = new Rectangle(0, 0, Width - 1 - iShadow, Height - 1 - iShadow);
            if (rcBox.Width <= 0 || rcBox.Height <= 0) return;

            if (iShadow > 0)
            {
                using (Brush brShadow = new SolidBrush(ShadowColor))
                {
                    g.FillRectangle(brShadow, rcBox.Left + iShadow, rcBox.Top + iShadow, rcBox.Width, rcBox.Height);
                }
            }

            Color cBack = PaintGroupBox ? CustomGroupBoxColor : BackgroundColor;
            if (!PaintGroupBox && BackgroundGradientMode == GroupBoxGradientMode.Vertical)
            {
                using (Brush brBack = new LinearGradientBrush(rcBox, BackgroundColor, BackgroundGradientColor, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brBack, rcBox);
                }
            }
            else
            {
                using (Brush brBack = new SolidBrush(cBack)) g.FillRectangle(brBack, rcBox);
            }

            using (Pen pBorder = new Pen(BorderColor, Math.Max(BorderThickness, 1F)))
            {
                g.DrawRectangle(pBorder, rcBox);
            }

            int iLeft = 6;
            if (GroupImage != null)
            {
                g.DrawImage(GroupImage, new Rectangle(iLeft, 4, 16, 16));
                iLeft += 20;
            }
            if (!string.IsNullOrEmpty(GroupTitle))
            {
                TextFormatFlags tff = TextFormatFlags.Top | TextFormatFlags.SingleLine;
                if (RightToLeft == RightToLeft.Yes) tff |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
                Rectangle rcTitle = new Rectangle(iLeft, 4, rcBox.Width - iLeft - 6, Font.Height + 2);
                TextRenderer.DrawText(g, GroupTitle, Font, rcTitle, ForeColor, tff);
            }
        }
    }

    /// <summary>A thin horizontal line, dark over light.</summary>
    public class LineSeparator : Control
    {
        public LineSeparator()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, Width, 1);
        }
    }

    /// <summary>
    /// A progress bar for jobs that run on the UI thread: Value (a percentage, kept within
    /// 0 to 100) is painted as a bar in ProgressColor with Text over it, and every change of
    /// Value or Text repaints at once.
    /// </summary>
    public class ProgressBarEx : Control
    {
        public enum GradiantArea
        {
            BackGround,
            TopHalf,
            NotSet,
            Center
        }

        private int iValue;

        public ProgressBarEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BorderColor = Color.SteelBlue;
            ProgressColor = Color.Orange;
        }

        public int Value
        {
            get { return iValue; }
            set
            {
                int iNew = Math.Max(0, Math.Min(100, value));
                if (iNew == iValue) return;
                iValue = iNew;
                Refresh();
            }
        }

        public Color BorderColor { get; set; }
        public Color ProgressColor { get; set; }
        public Image Image { get; set; }
        public GradiantArea GradiantPosition { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush brBack = new SolidBrush(BackColor)) g.FillRectangle(brBack, ClientRectangle);

            int iBar = (Width - 2) * iValue / 100;
            if (iBar > 0)
            {
                using (Brush brBar = new SolidBrush(ProgressColor)) g.FillRectangle(brBar, 1, 1, iBar, Height - 2);
            }

            int iLeft = 2;
            if (Image != null)
            {
                int iSide = Height - 4;
                g.DrawImage(Image, new Rectangle(iLeft, 2, iSide, iSide));
                iLeft += iSide + 2;
            }
            TextRenderer.DrawText(g, Text, Font, new Rectangle(iLeft, 0, Width - iLeft - 2, Height), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);

            using (Pen pBorder = new Pen(BorderColor)) g.DrawRectangle(pBorder, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>
    /// A search box: a TextBox with a button beside it. The button raises ButtonClick; keys typed
    /// in the box raise this control's KeyPress. Text is what the user typed. Lower-case text is
    /// the hint the designer gives each box (e.g. "الرقم المالي"): it is shown in grey while the
    /// box is empty and unfocused, and is never part of Text, so an untouched box searches for
    /// nothing.
    /// </summary>
    public class SearchBoxEx : UserControl
    {
        public event EventHandler ButtonClick;

        private readonly TextBox txtBox;
        private readonly Button butSearch;
        private string sHint = "";
        private bool bHintShown;

        public SearchBoxEx()
        {
            txtBox = new TextBox();
            butSearch = new Button();

            butSearch.Dock = DockStyle.Right;
            butSearch.Width = 20;
            butSearch.FlatStyle = FlatStyle.Flat;
            butSearch.FlatAppearance.BorderSize = 0;
            butSearch.TabStop = false;
            butSearch.Click += delegate { ButtonClick?.Invoke(this, EventArgs.Empty); };
            butSearch.Paint += ButSearch_Paint;

            txtBox.Dock = DockStyle.Fill;
            txtBox.BorderStyle = BorderStyle.None;
            txtBox.KeyPress += delegate (object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            txtBox.Enter += delegate { Hide_Hint(); };
            txtBox.Leave += delegate { Show_Hint(); };

            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(txtBox);
            Controls.Add(butSearch);
        }

        public override string Text
        {
            get { return bHintShown ? "" : txtBox.Text; }
            set
            {
                Hide_Hint();
                txtBox.Text = value;
                if (!txtBox.Focused) Show_Hint();
            }
        }

        public string text
        {
            get { return sHint; }
            set
            {
                Hide_Hint();
                sHint = value ?? "";
                if (!txtBox.Focused) Show_Hint();
            }
        }

        private void Show_Hint()
        {
            if (bHintShown || txtBox.Text.Length > 0 || sHint.Length == 0) return;
            bHintShown = true;
            txtBox.ForeColor = SystemColors.GrayText;
            txtBox.Text = sHint;
        }

        private void Hide_Hint()
        {
            if (!bHintShown) return;
            bHintShown = false;
            txtBox.Text = "";
            txtBox.ForeColor = SystemColors.WindowText;
        }

        private void ButSearch_Paint(object sender, PaintEventArgs e)
        {
            // A small magnifying glass.
            int iSide = Math.Min(butSearch.Width, butSearch.Height) - 8;
            if (iSide < 4) return;
            int iX = (butSearch.Width - iSide) / 2;
            int iY = (butSearch.Height - iSide) / 2;
            int iLens = iSide * 2 / 3;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pGlass = new Pen(Color.DimGray, 2F))
            {
                e.Graphics.DrawEllipse(pGlass, iX, iY, iLens, iLens);
                e.Graphics.DrawLine(pGlass, iX + iLens - 1, iY + iLens - 1, iX + iSide, iY + iSide);
            }
        }
    }

    /// <summary>
    /// A TextBox with extra colour settings that are kept. Lower-case text is the same string as
    /// Text; RightToLeftEx is the box's RightToLeft.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public Color BackColor_Ex { get; set; }
        public Color BorderColor_E { get; set; }
        public Color BorderColor_F { get; set; }
        public Color ForeColor_Ex { get; set; }

        public RightToLeft RightToLeftEx
        {
            get { return RightToLeft; }
            set { RightToLeft = value; }
        }

        public string text
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>The same as TextBoxEx (frmNewYear uses the same members).</summary>
    public class TextBox_CS : TextBoxEx
    {
    }

    /// <summary>
    /// A two-state switch: a click flips Checked. It draws the track in ColorToggleOn/Off and a
    /// knob of ButtonWidthPercentage of the width in ColorButtonOn/Off, carrying TextON/TextOFF.
    /// </summary>
    public class switchButtonEx : Control
    {
        private bool bChecked;

        public switchButtonEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ButtonWidthPercentage = 50;
            ColorButtonOff = Color.White;
            ColorButtonOn = Color.White;
            ColorToggleOff = Color.Gray;
            ColorToggleOn = Color.Green;
            TextOFF = "";
            TextON = "";
        }

        public bool Checked
        {
            get { return bChecked; }
            set
            {
                if (bChecked == value) return;
                bChecked = value;
                Invalidate();
            }
        }

        public bool BorderExtraThin { get; set; }
        public bool BorderForButton { get; set; }
        public int ButtonWidthPercentage { get; set; }
        public Color ColorButtonOff { get; set; }
        public Color ColorButtonOn { get; set; }
        public Color ColorToggleOff { get; set; }
        public Color ColorToggleOn { get; set; }
        public string TextOFF { get; set; }
        public string TextON { get; set; }
        public object ValueOFF { get; set; }
        public object ValueON { get; set; }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rcAll = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Brush brTrack = new SolidBrush(bChecked ? ColorToggleOn : ColorToggleOff)) g.FillRectangle(brTrack, rcAll);

            int iKnob = Math.Max(Width * Math.Max(Math.Min(ButtonWidthPercentage, 100), 10) / 100 - 4, 4);
            Rectangle rcKnob = bChecked
                ? new Rectangle(Width - iKnob - 2, 2, iKnob - 1, Height - 5)
                : new Rectangle(2, 2, iKnob - 1, Height - 5);
            using (Brush brKnob = new SolidBrush(bChecked ? ColorButtonOn : ColorButtonOff)) g.FillRectangle(brKnob, rcKnob);
            if (BorderForButton) g.DrawRectangle(Pens.DimGray, rcKnob);

            TextRenderer.DrawText(g, bChecked ? TextON : TextOFF, Font, rcKnob, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);

            g.DrawRectangle(BorderExtraThin ? Pens.Gray : Pens.DimGray, rcAll);
        }
    }
}
