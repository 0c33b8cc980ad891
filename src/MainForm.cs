/*
 * Shows a password box above a tree and a status bar. Enter loads the nodes; on success the box is
 * disabled and the tree is filled, and closing the form saves the nodes back under the same
 * password.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PasswordSecuricor.LogOn;
using PasswordSecuricor.Nodes;
using PasswordSecuricor.Providers;

namespace PasswordSecuricor
{
    internal class MainForm : Form
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };
        private readonly PasswordLogOn logOn;
        private Node[] rootNodes;

        [STAThread]
        private static void Main(string[] args) => Application.Run(new MainForm(args.Length > 0 ? args[0] : "passwords.dat"));

        public MainForm(string file)
        {
            IProvider provider = new FileProvider();
            logOn = new PasswordLogOn(provider, file) { Dock = DockStyle.Top };
            logOn.Height = logOn.RecommendedHeight;
            logOn.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) LogOnWithPassword(); };
            Shown += (sender, e) => ((ILogOn)logOn).Focus();
            // Skipped until a load succeeds, so closing before unlocking leaves the file
            // untouched.
            FormClosing += (sender, e) => { if (rootNodes != null) provider.Save(rootNodes, logOn.Password, file); };
            Text = StatusStripHelper.DefaultText;
            Controls.AddRange(new Control[] { tree, logOn, new StatusStrip { Items = { StatusStripHelper.DefaultText } } });
        }

        private void LogOnWithPassword()
        {
            try
            {
                rootNodes = logOn.GetRootNodes();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // On failure rootNodes keeps its value and the box stays enabled for another try.
                return;
            }
            logOn.Process();
            tree.Nodes.AddRange(rootNodes.Select(ToTreeNode).ToArray());
        }

        private static TreeNode ToTreeNode(Node node) => new TreeNode(node.Name, node.Nodes.Select(ToTreeNode).ToArray());
    }
}
