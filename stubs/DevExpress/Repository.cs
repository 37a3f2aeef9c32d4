// Stand-in for the editor settings of the DevExpress WinForms suite
// (DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Repository), which no package
// registry here serves. A repository item tells a grid column how to show its cells: memo
// cells wrap their lines, a button edit shows its caption buttons in each cell and raises
// ButtonClick when one is pressed, an image combo box shows the description of a value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>The screens import this namespace and use nothing from it.</summary>
    public static class ErrorProviderStandIn
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Style3D, UltraFlat }

    public enum ButtonPredefines { Glyph, Combo }

    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }

    /// <summary>A button of an editor: Glyph buttons show their caption, Combo buttons open a list.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) : this(kind, "", -1, true, true, false, ImageLocation.Default, null, null, new SerializableAppearanceObject(), "", null, null, true)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Appearance = appearance;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public AppearanceObject Appearance { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>One entry of an image combo box: the text shown for a value.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value)
        {
            Description = description;
            Value = value;
        }

        public string Description { get; set; }
        public object Value { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public virtual void BeginInit() { }

        public virtual void EndInit() { }

        /// <summary>The text a grid cell shows for <paramref name="value"/>, already formatted as <paramref name="text"/>.</summary>
        internal virtual string CellText(object value, string text) { return text; }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal override string CellText(object value, string text)
        {
            return TextEditStyle == TextEditStyles.HideTextEditor ? "" : text;
        }

        internal void RaiseButtonClick(EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();

        /// <summary>The description of the first item whose value equals <paramref name="value"/>, or null.</summary>
        public string GetDescription(object value)
        {
            ImageComboBoxItem item = Items.Find(i => Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString()));
            return item == null ? null : item.Description;
        }

        internal override string CellText(object value, string text)
        {
            return GetDescription(value) ?? text;
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>The settings of a DateEdit; they take effect on EndInit and when the editor is created.</summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();

        internal event EventHandler Applied;

        public override void EndInit()
        {
            if (Applied != null) Applied(this, EventArgs.Empty);
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }
}
