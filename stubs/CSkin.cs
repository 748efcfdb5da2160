// Stand-in for the CSkin control library (CCWin.*), which no registry serves: plain WinForms
// controls with the skin properties the designers set; styling is stored and ignored.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Focused }
    public enum RoundStyle { All }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public enum AnimationType { HorizSlide }

    public class SkinCheckBox : CheckBox
    {
        public int DefaultCheckButtonWidth { get; set; } = 15;
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
        public bool LightEffect { get; set; }
        public Color BaseColor { get; set; }
    }

    public class SkinTextBox : TextBox { }

    public class SkinLabel : Label { }

    public class SkinTabPage : TabPage
    {
        public Color BorderColor { get; set; }
        public Image TabItemImage { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left }
        public AnimationType AnimatorType { get; set; }
        public Color ArrowBaseColor { get; set; }
        public Color ArrowBorderColor { get; set; }
        public Color ArrowColor { get; set; }
        public Color PageBaseColor { get; set; }
        public Color PageBorderColor { get; set; }
        public Color PageDownTxtColor { get; set; }
        public Color PageHoverTxtColor { get; set; }
        public Color PageNormlTxtColor { get; set; }
        public Rectangle CloseRect { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image HeadBack { get; set; }
        public Image PageHover { get; set; }
        public Image PageNorml { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public int Radius { get; set; }
    }

    public class SkinMenuStrip : MenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public Color Base { get; set; }
        public Color BaseFore { get; set; }
        public Color BaseForeAnamorphosisColor { get; set; }
        public Color BaseHoverFore { get; set; }
        public Color BaseItemBorder { get; set; }
        public Color BaseItemHover { get; set; }
        public Color BaseItemPressed { get; set; }
        public Color BaseItemSplitter { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public Color ItemBorder { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public Color TitleColor { get; set; }
        public int BackRadius { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public int BaseItemRadius { get; set; }
        public int ItemRadius { get; set; }
        public int TitleRadius { get; set; }
        public Rectangle BackRectangle { get; set; }
        public bool BaseForeAnamorphosis { get; set; }
        public bool BaseItemAnamorphosis { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public bool ItemBorderShow { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Image BaseItemDown { get; set; }
        public Image BaseItemMouse { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }
}

namespace CCWin
{
    public static class MessageBoxEx
    {
        /// <summary>
        /// Shows the standard WinForms MessageBox with only the text, whereas CSkin's MessageBoxEx
        /// draws its own skinned dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}
