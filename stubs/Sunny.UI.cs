/*
 * Stand-in for the Sunny.UI control library, which no package registry here serves. Each control
 * derives from the matching Windows Forms control and adds only the members this program uses;
 * looks (colours, Style, ZoomScaleRect, ...) are plain properties that change nothing. What the
 * program relies on works: UIPagination pages its DataSource, UISwitch toggles Active and raises
 * ValueChanged, UITextBox's IntValue reads and writes its text, UIEditForm's OK and Cancel close it,
 * ShowWarningDialog shows a message box and BaseConfig<T>.Current is one shared T.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Colorful, Orange }

    public enum UICornerRadiusSides { None }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILedDisplay : Label
    {
        public int CharCount { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public Color CheckBoxColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIPanel : Panel
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UISymbolButton : Button
    {
        public int CircleRectWidth { get; set; }
        public bool IsCircle { get; set; }
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer }

        public UIEditType Type { get; set; }
        public string Watermark { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Color ButtonFillColor { get; set; }
        public Color ButtonFillHoverColor { get; set; }
        public Color ButtonFillPressColor { get; set; }
        public Color ButtonRectColor { get; set; }
        public Color ButtonRectHoverColor { get; set; }
        public Color ButtonRectPressColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public int IntValue
        {
            get { int.TryParse(Text, out var value); return value; }
            set { Text = value.ToString(); }
        }

        public double DoubleValue
        {
            get { double.TryParse(Text, out var value); return value; }
            set { Text = value.ToString(); }
        }
    }

    public class UISwitch : CheckBox
    {
        public enum UISwitchShape { Round, Square }

        public delegate void OnValueChanged(object sender, bool value);

        public event OnValueChanged ValueChanged;

        public UISwitch()
        {
            Appearance = Appearance.Button;
        }

        public bool Active { get => Checked; set => Checked = value; }
        public string ActiveText { get; set; }
        public string InActiveText { get; set; }
        public Color ActiveColor { get; set; }
        public UISwitchShape SwitchShape { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = Checked ? ActiveText : InActiveText;
            ValueChanged?.Invoke(this, Checked);
        }
    }

    public class UIDataGridView : DataGridView
    {
        public Color RectColor { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public Color ScrollBarRectColor { get; set; }
        public Color StripeOddColor { get; set; }
        public int SelectedIndex { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
        public bool IsScaled { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITabControl : TabControl
    {
        public Color FillColor { get; set; }
        public object Frame { get; set; }
        public string MainPage { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>
    /// Shows one page of DataSource at a time, with buttons for the previous and the next page.
    /// </summary>
    public class UIPagination : UIPanel
    {
        public delegate void OnPageChangeEventHandler(object sender, object pagingSource, int pageIndex, int count);

        public event OnPageChangeEventHandler PageChanged;

        private readonly Label LblPage = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private IList dataSource;
        private int activePage = 1;

        public UIPagination()
        {
            var prev = new Button { Text = "<", Dock = DockStyle.Left, Width = 35 };
            var next = new Button { Text = ">", Dock = DockStyle.Right, Width = 35 };
            prev.Click += (s, e) => ActivePage--;
            next.Click += (s, e) => ActivePage++;
            Controls.AddRange(new Control[] { LblPage, prev, next });
        }

        public int PageSize { get; set; } = 20;
        public int PagerCount { get; set; }
        public int TotalCount { get; set; }
        public bool ShowJumpButton { get; set; }
        public bool ShowText { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }

        public int PageCount => Math.Max(1, (TotalCount + PageSize - 1) / PageSize);

        public object DataSource
        {
            get => dataSource;
            set { dataSource = (IList)value; TotalCount = dataSource?.Count ?? 0; ActivePage = 1; }
        }

        public int ActivePage
        {
            get => activePage;
            set
            {
                activePage = Math.Max(1, Math.Min(value, PageCount));
                LblPage.Text = activePage + " / " + PageCount;
                PageChanged?.Invoke(this, PageDataSource, activePage, PageSize);
            }
        }

        /// <summary>
        /// The rows of the active page, in a new list of the DataSource's own type.
        /// </summary>
        public IList PageDataSource
        {
            get
            {
                if (dataSource == null) return null;
                var page = (IList)Activator.CreateInstance(dataSource.GetType());
                for (int i = (activePage - 1) * PageSize; i < Math.Min(TotalCount, activePage * PageSize); i++)
                    page.Add(dataSource[i]);
                return page;
            }
        }
    }

    /// <summary>
    /// A dialog with a bottom panel holding OK and Cancel, which close it with that result.
    /// </summary>
    public class UIEditForm : Form
    {
        protected UIPanel pnlBtm = new UIPanel { Dock = DockStyle.Bottom, Height = 55 };
        protected UISymbolButton btnOK = new UISymbolButton { Text = "OK", Size = new Size(100, 35) };
        protected UISymbolButton btnCancel = new UISymbolButton { Text = "Cancel", Size = new Size(100, 35) };

        public UIEditForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            pnlBtm.Controls.Add(btnOK);
            pnlBtm.Controls.Add(btnCancel);
            Controls.Add(pnlBtm);
            pnlBtm.Resize += (s, e) =>
            {
                btnCancel.Location = new Point(pnlBtm.Width - 115, 10);
                btnOK.Location = new Point(pnlBtm.Width - 230, 10);
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            // Added here, after the derived form's own handlers, so those run before it closes.
            btnOK.Click += (s, a) => CloseWith(DialogResult.OK);
            btnCancel.Click += (s, a) => CloseWith(DialogResult.Cancel);
            base.OnLoad(e);
        }

        private void CloseWith(DialogResult result)
        {
            if (IsDisposed) return;
            DialogResult = result;
            Close();
        }

        public void ShowWarningDialog(string msg, bool showMask = false)
        {
            ShowWarningDialog("", msg, UIStyle.Orange, showMask);
        }

        public void ShowWarningDialog(string title, string msg, UIStyle style = UIStyle.Orange, bool showMask = false)
        {
            MessageBox.Show(this, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
