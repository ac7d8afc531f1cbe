// Stand-in for the SunnyUI control library (namespace Sunny.UI), which no package registry here
// serves. It is built on System.Windows.Forms and holds only the members RF24_Tool calls: the
// controls keep the style values the designer sets, dialogs are modal and tips close themselves.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom,
        Blue
    }

    public enum UIDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public static class UILocalize
    {
        public static readonly string InfoTitle = "提示";
    }

    public static class UIMessageDialog
    {
        public static bool ShowMessageDialog(string message, string title, bool showCancelButton, UIStyle style)
        {
            // The program's window owns the dialog.
            return ShowMessageDialog(Application.OpenForms.OfType<UIForm>().LastOrDefault(), message, title, showCancelButton, style);
        }

        /// <summary>
        /// In this stub, showMask and topMost are ignored. In SunnyUI, showMask covers the owner
        /// with a mask while the dialog is open, and topMost keeps the dialog above other windows.
        /// </summary>
        public static bool ShowMessageDialog(string message, string title, bool showCancelButton, UIStyle style, bool showMask, bool topMost)
        {
            return ShowMessageDialog(message, title, showCancelButton, style);
        }

        public static bool ShowMessageDialog(Form owner, string message, string title, bool showCancelButton, UIStyle style)
        {
            using (Form dialog = new Form())
            {
                dialog.Text = title;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.ShowInTaskbar = false;
                Size text = TextRenderer.MeasureText(message, dialog.Font, new Size(480, 0), TextFormatFlags.WordBreak);
                dialog.ClientSize = new Size(Math.Max(text.Width + 32, 260), text.Height + 80);
                dialog.Controls.Add(new Label { Text = message, Location = new Point(16, 16), Size = text });
                Button okButton = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(75, 28) };
                okButton.Location = new Point(dialog.ClientSize.Width - 91, dialog.ClientSize.Height - 44);
                dialog.Controls.Add(okButton);
                dialog.AcceptButton = okButton;
                if (showCancelButton)
                {
                    Button cancelButton = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Size = okButton.Size };
                    cancelButton.Location = new Point(okButton.Left - 91, okButton.Top);
                    dialog.Controls.Add(cancelButton);
                    dialog.CancelButton = cancelButton;
                }
                return (owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog()) == DialogResult.OK;
            }
        }
    }

    public class UIForm : Form
    {
        /// <summary>
        /// In this stub, Style is only stored. In SunnyUI, setting Style applies that theme's
        /// colors to the control.
        /// </summary>
        public UIStyle Style { get; set; }
        /// <summary>
        /// These are only stored here. SunnyUI's UIForm draws its own title bar with this color and
        /// font.
        /// </summary>
        public Color TitleColor { get; set; }
        public Font TitleFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public void ShowErrorDialog(string message)
        {
            ShowErrorDialog(message, false);
        }

        public void ShowErrorDialog(string message, bool showMask)
        {
            UIMessageDialog.ShowMessageDialog(this, message, "错误", false, Style);
        }

        public bool ShowAskDialog(string message)
        {
            return UIMessageDialog.ShowMessageDialog(this, message, "询问", true, Style);
        }

        public void ShowInfoTip(string text, int delay = 1000, bool floating = true)
        {
            ShowTip(text, delay, Color.FromArgb(80, 160, 255));
        }

        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true)
        {
            ShowTip(text, delay, Color.FromArgb(110, 190, 40));
        }

        public void ShowErrorTip(string text, int delay = 1000, bool floating = true)
        {
            ShowTip(text, delay, Color.FromArgb(230, 80, 80));
        }

        /// <summary>Shows text in a small window over the form that closes itself after delay ms.</summary>
        private void ShowTip(string text, int delay, Color color)
        {
            Form tip = new Form
            {
                Text = text,
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                BackColor = color
            };
            Size size = TextRenderer.MeasureText(text, tip.Font);
            tip.ClientSize = new Size(size.Width + 24, size.Height + 24);
            tip.Controls.Add(new Label { Text = text, ForeColor = Color.White, Location = new Point(12, 12), Size = size });
            Timer timer = new Timer { Interval = delay };
            // Under Mono, Close leaves the tip on screen while a modal dialog is open; Dispose takes it away.
            timer.Tick += (s, e) => { timer.Dispose(); tip.Dispose(); if (!IsDisposed) Invalidate(true); };
            tip.Location = new Point(Left + (Width - tip.Width) / 2, Top + (Height - tip.Height) / 2);
            tip.Show(this);
            timer.Start();
        }
    }

    public class UIButton : Button
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Font TipsFont { get; set; }

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    /// <summary>A button that shows a symbol; this stand-in draws every symbol as "?".</summary>
    public class UISymbolButton : UIButton
    {
        /// <summary>
        /// In SunnyUI, this number picks the font-icon glyph that the button draws.
        /// </summary>
        public int Symbol { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "?", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A combo box that draws its own items: Mono's list draws Chinese items as blank rows.</summary>
    public class UIComboBox : ComboBox
    {
        public UIComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }

        public UIStyle Style { get; set; }
        public Color ItemHoverColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public int FilterMaxCount { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public new UIDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }

    public class UITextBox : TextBox
    {
        public UIStyle Style { get; set; }
        public int ButtonWidth { get; set; }
        public bool ShowText { get; set; }
        /// <summary>
        /// In this stub, Watermark is only stored. SunnyUI shows it as placeholder text while the
        /// box is empty.
        /// </summary>
        public string Watermark { get; set; }

        public bool ShowScrollBar
        {
            get { return ScrollBars != ScrollBars.None; }
            set { ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; }
        }

        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                int bits = (int)value;
                TextAlign = (bits & 0x111) != 0 ? HorizontalAlignment.Left : (bits & 0x222) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Right;
            }
        }
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
    }

    public class UIGroupBox : GroupBox
    {
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Color RectColor { get; set; }
        public Color RectDisableColor { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public UIStyle Style { get; set; }
    }

    /// <summary>A caption with a line drawn after it.</summary>
    public class UILine : Label
    {
        public UIStyle Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = TextRenderer.MeasureText(Text, Font).Width + 4;
            using (Pen pen = new Pen(ForeColor))
                e.Graphics.DrawLine(pen, x, Height / 2, Width, Height / 2);
        }
    }
}
