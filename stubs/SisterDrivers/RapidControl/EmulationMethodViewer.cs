// Stand-in for the pump driver's emulated-method viewer (Agilent.LCDrivers.RapidControl.Pump.UIComtrols.EmulationMethodViewer): shows a pump method and the config it belongs to.
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>A dialog showing a method and its configuration (given as their XML) as trees of their settings.</summary>
    public class EmulationMethodViewer : Form
    {
        private readonly TreeView m_method = new TreeView { Dock = DockStyle.Fill };
        private readonly TreeView m_config = new TreeView { Dock = DockStyle.Fill };

        public EmulationMethodViewer()
        {
            Text = "Resulting method";
            Size = new Size(500, 600);
            StartPosition = FormStartPosition.CenterParent;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(new TabPage("Method") { Controls = { m_method } });
            tabs.TabPages.Add(new TabPage("Configuration") { Controls = { m_config } });
            var close = new Button { Text = "Close", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(tabs);
            Controls.Add(close);
            AcceptButton = close;
            CancelButton = close;
        }

        public void SetConfigSettings(string configXml) { Fill(m_config, configXml); }

        public void SetMethodSettings(string methodXml) { Fill(m_method, methodXml); }

        /// <summary>Read-only: the shown values cannot be edited.</summary>
        public void SetReadOnlyMode(bool readOnly)
        {
            m_method.LabelEdit = !readOnly;
            m_config.LabelEdit = !readOnly;
        }

        private static void Fill(TreeView tree, string xml)
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            tree.Nodes.Add(CreateNode(doc.DocumentElement));
            tree.ExpandAll();
            tree.EndUpdate();
        }

        /// <summary>An element with only text becomes "Name: value"; others become a node with their child elements.</summary>
        private static TreeNode CreateNode(XmlElement element)
        {
            bool hasChildElements = false;
            foreach (XmlNode child in element.ChildNodes) hasChildElements |= child is XmlElement;
            if (!hasChildElements) return new TreeNode(element.Name + ": " + element.InnerText);
            var node = new TreeNode(element.Name);
            foreach (XmlNode child in element.ChildNodes)
                if (child is XmlElement childElement) node.Nodes.Add(CreateNode(childElement));
            return node;
        }
    }
}
