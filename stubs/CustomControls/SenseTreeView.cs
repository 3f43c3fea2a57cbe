// Stand-in for CustomControls' SenseTreeView: a TreeView that draws its own nodes (text in
// NodeFont, indented by level, the one Checked node highlighted) and raises SelectClick on a
// node click, expanding or collapsing a node that has children.
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.CloudControls
{
    public class SenseTreeView : TreeView
    {
        public delegate void SelectClickEventHandler(object sender, TreeNodeMouseClickEventArgs e);

        public event SelectClickEventHandler SelectClick;

        public Image NodeCollapseImage { get; set; }

        public Image NodeExpandedImage { get; set; }

        public Font NodeFont { get; set; }

        public Size NodeImageSize { get; set; }

        public int NodeOffset { get; set; }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            Rectangle row = new Rectangle(0, e.Bounds.Y, ClientSize.Width, e.Bounds.Height);
            using (Brush back = new SolidBrush(e.Node.Checked ? Color.FromArgb(181, 215, 243) : BackColor))
            {
                e.Graphics.FillRectangle(back, row);
            }
            int x = NodeOffset + e.Node.Level * Indent;
            Image mark = e.Node.Nodes.Count == 0 ? null : e.Node.IsExpanded ? NodeExpandedImage : NodeCollapseImage;
            if (mark != null)
            {
                e.Graphics.DrawImage(mark, x, row.Y + (row.Height - NodeImageSize.Height) / 2, NodeImageSize.Width, NodeImageSize.Height);
            }
            x += NodeImageSize.Width;
            TextRenderer.DrawText(e.Graphics, e.Node.Text, NodeFont ?? Font, new Rectangle(x, row.Y, row.Width - x, row.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// One node is checked at a time: the one the caller marks as shown.
        /// </summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node.Checked)
            {
                Uncheck(Nodes, e.Node);
            }
        }

        static void Uncheck(TreeNodeCollection nodes, TreeNode keep)
        {
            foreach (TreeNode node in nodes)
            {
                if (node != keep && node.Checked)
                    node.Checked = false;
                Uncheck(node.Nodes, keep);
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Node.Nodes.Count > 0)
            {
                e.Node.Toggle();
            }
            SelectClick?.Invoke(this, e);
        }
    }
}
