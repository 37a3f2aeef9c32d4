// Stand-in for the appearance, format and enum types of the DevExpress WinForms suite
// (DevExpress.Utils, DevExpress.Data, DevExpress.LookAndFeel), which no package registry here
// serves. It holds only what the POS screens use: colours, fonts and text options that the
// stand-in controls paint, display formats that they apply, and the enums the designers set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, DateTime }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum ToolTipIconType { None, Hand, Information }

    /// <summary>Colours and font of one painted element; setting a value also turns on its Use flag.</summary>
    public class AppearanceObject
    {
        private Color backColor, backColor2, borderColor, foreColor;
        private Font font;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        internal Color BackOr(Color fallback) { return Options.UseBackColor && !backColor.IsEmpty ? backColor : fallback; }
        internal Color BorderOr(Color fallback) { return Options.UseBorderColor && !borderColor.IsEmpty ? borderColor : fallback; }
        internal Color ForeOr(Color fallback) { return Options.UseForeColor && !foreColor.IsEmpty ? foreColor : fallback; }
        internal Font FontOr(Font fallback) { return Options.UseFont && font != null ? font : fallback; }

        /// <summary>Text placement as set, with <paramref name="horz"/> where no alignment is set.</summary>
        internal StringFormat Format(StringAlignment horz)
        {
            var f = new StringFormat { Alignment = horz, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            if (TextOptions.HAlignment != HorzAlignment.Default) f.Alignment = Align(TextOptions.HAlignment);
            if (TextOptions.VAlignment == VertAlignment.Top) f.LineAlignment = StringAlignment.Near;
            if (TextOptions.VAlignment == VertAlignment.Bottom) f.LineAlignment = StringAlignment.Far;
            if (TextOptions.WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }

        internal static StringAlignment Align(HorzAlignment a)
        {
            return a == HorzAlignment.Center ? StringAlignment.Center : a == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>A display or edit format: <see cref="FormatString"/> is applied to any formattable value.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (value == null) return "";
            var f = value as IFormattable;
            return f != null && !string.IsNullOrEmpty(FormatString) ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Count, Sum }

    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, True, False }

    /// <summary>Skin settings; the stand-in draws in one plain style, so they change nothing.</summary>
    public class UserLookAndFeel
    {
        public Color SkinMaskColor { get; set; }
        public TouchUIMode TouchUIMode { get; set; }
    }
}
