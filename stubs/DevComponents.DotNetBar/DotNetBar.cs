// Stand-in for the DevComponents.DotNetBar control suite, which no package registry serves.
// Only what 003_MSIndexer's Form1 sets or calls, written from it, on plain Windows Forms:
// a Bar is a ToolStrip, its items are ToolStrip buttons, a label takes the width left on its bar,
// a group starts after a separator;
// the styling members are kept but change nothing.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eStyle { Office2010Blue }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eGrabHandleStyle { ResizeHandle }

    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar() { GripStyle = ToolStripGripStyle.Hidden; }
        public bool AntiAlias { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        protected override void OnLayout(LayoutEventArgs e)
        {
            foreach (ToolStripItem item in Items)
                if (item is LabelItem) item.Size = new Size(DisplayRectangle.Width - item.Margin.Horizontal, item.GetPreferredSize(Size.Empty).Height);
            base.OnLayout(e);
        }
        public void BeginInit() { }
        // Items are added before their BeginGroup is set, so the separators go in at the end.
        public void EndInit()
        {
            for (int i = Items.Count - 1; i > 0; i--)
            {
                BaseItem item = Items[i] as BaseItem;
                if (item != null && item.BeginGroup) Items.Insert(i, new ToolStripSeparator());
            }
        }
    }

    public class BaseItem : ToolStripButton
    {
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
    }

    public class ButtonItem : BaseItem { }

    // A status text: it keeps its place on the bar and is cut at the bar's end.
    public class LabelItem : BaseItem
    {
        public LabelItem() { AutoSize = false; TextAlign = ContentAlignment.MiddleLeft; }
        public override bool CanSelect { get { return false; } }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor;
        public Color BaseColor;
    }
}
