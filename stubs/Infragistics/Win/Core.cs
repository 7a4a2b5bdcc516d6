// Stand-in for Infragistics (Infragistics.Win core): appearances, value lists, draw filters and shared enums, on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>Replacement strings by resource name; the stand-in controls read them through GetCustomizedString.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public void SetCustomizedString(string resourceName, string customizedText)
        {
            strings[resourceName] = customizedText;
        }

        public string GetCustomizedString(string resourceName)
        {
            string text;
            return strings.TryGetValue(resourceName, out text) ? text : null;
        }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop20, GlassTop37, GlassTop50 }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipImage { Default, None, Error, Info, Warning, Custom }
    public enum ToolTipDisplayStyle { Default, Standard, BalloonTip, Office2007 }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded4, TwoColor, WindowsVista }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterAndFocus, Never }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    [Flags]
    public enum DrawPhase
    {
        None = 0, BeforeDrawElement = 0x1, AfterDrawElement = 0x2, BeforeDrawBackColor = 0x4, AfterDrawBackColor = 0x8,
        BeforeDrawImageBackground = 0x10, AfterDrawImageBackground = 0x20, BeforeDrawBorders = 0x40, AfterDrawBorders = 0x80,
        BeforeDrawForeground = 0x100, AfterDrawForeground = 0x200, BeforeDrawImage = 0x400, AfterDrawImage = 0x800,
        BeforeDrawChildElements = 0x1000, AfterDrawChildElements = 0x2000, BeforeDrawFocus = 0x4000, AfterDrawFocus = 0x8000
    }

    /// <summary>Parameters of one element drawing pass (the stand-in paints with WinForms, so filters are kept but never called).</summary>
    public struct UIElementDrawParams
    {
        public Graphics Graphics;
        public UIElement Element;
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>A hit-test result: the element under a point and the objects (row, cell, ...) it stands for.</summary>
    public class UIElement
    {
        private readonly Func<Point, UIElement> hitTest;
        private readonly object[] contexts;

        public UIElement(Func<Point, UIElement> hitTest, params object[] contexts)
        {
            this.hitTest = hitTest;
            this.contexts = contexts ?? new object[0];
        }

        public UIElement ElementFromPoint(Point point)
        {
            return hitTest == null ? null : hitTest(point);
        }

        public object GetContext(Type type)
        {
            foreach (object context in contexts)
                if (context != null && type.IsInstanceOfType(context))
                    return context;
            return null;
        }
    }

    public partial class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }

        internal Font Apply(Font font)
        {
            // Only Bold is read: Italic is stored but never applied in this stub, whereas
            // Infragistics draws the text italic when it is True.
            if (font == null || Bold == DefaultableBoolean.Default) return font;
            FontStyle style = Bold == DefaultableBoolean.True ? font.Style | FontStyle.Bold : font.Style & ~FontStyle.Bold;
            return style == font.Style ? font : new Font(font, style);
        }
    }

    /// <summary>Colours, image and alignment of an element; the stand-in maps BackColor, ForeColor, FontData.Bold, Image and TextHAlign.</summary>
    public abstract partial class AppearanceBase
    {
        private readonly FontData fontData = new FontData();

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public object Image { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public FontData FontData { get { return fontData; } }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>The image as a bitmap: an Image, or an index into the given image list.</summary>
        public Image GetImage(ImageList imageList)
        {
            if (Image is Image) return (Image)Image;
            if (Image is int && imageList != null && (int)Image >= 0 && (int)Image < imageList.Images.Count)
                return imageList.Images[(int)Image];
            return null;
        }

        /// <summary>Copies the mapped settings onto a WinForms cell style.</summary>
        public void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            if (!BackColor.IsEmpty) style.BackColor = BackColor;
            if (!ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (TextHAlign == HAlign.Left) style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            else if (TextHAlign == HAlign.Center) style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (TextHAlign == HAlign.Right) style.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (FontData.Bold != DefaultableBoolean.Default) style.Font = FontData.Apply(style.Font ?? baseFont);
        }

        /// <summary>Copies the colours onto a control.</summary>
        public void ApplyTo(Control control)
        {
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (FontData.Bold != DefaultableBoolean.Default) control.Font = FontData.Apply(control.Font);
        }
    }

    public partial class Appearance : AppearanceBase
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
    }

    /// <summary>A list of data values with their display texts, used as a lookup by grid columns and editors.</summary>
    public interface IValueList
    {
        /// <summary>The (DataValue, DisplayText) pairs of the list.</summary>
        IEnumerable<KeyValuePair<object, string>> GetItems();
    }

    public class ValueListItem
    {
        private readonly Appearance appearance = new Appearance();

        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public AppearanceBase Appearance { get { return appearance; } }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? string.Empty : DataValue.ToString());
        }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        public event EventHandler Changed;

        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }

        public ValueListItem Add(ValueListItem item)
        {
            items.Add(item);
            OnChanged();
            return item;
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] range)
        {
            items.AddRange(range);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class ValueList : IValueList
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public ValueList() { }
        public ValueList(int id) { Id = id; }
        public ValueList(object id) { Id = id; }

        /// <summary>The designer's identifier, by which a grid column names its list.</summary>
        internal object Id { get; private set; }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get { return items; } }

        public IEnumerable<KeyValuePair<object, string>> GetItems()
        {
            foreach (ValueListItem item in items)
                yield return new KeyValuePair<object, string>(item.DataValue, item.ToString());
        }
    }

    public class ValueListsCollection : IEnumerable
    {
        private readonly List<ValueList> lists = new List<ValueList>();

        public ValueList Add(string key)
        {
            ValueList list = new ValueList { Key = key };
            lists.Add(list);
            return list;
        }

        public void AddRange(ValueList[] range) { lists.AddRange(range); }

        public int Count { get { return lists.Count; } }

        public IEnumerator GetEnumerator() { return lists.GetEnumerator(); }
    }
}

namespace Infragistics.Win.IGControls
{
    public class IGMenuItem : MenuItem
    {
        public IGMenuItem(string text) : base(text) { }
    }
}
