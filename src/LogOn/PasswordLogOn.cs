/*
 * A masked text box that uses its text as the password: it has the provider decrypt the file with
 * it, or gives no nodes when the file is missing.
 */
using System.IO;
using System.Windows.Forms;
using PasswordSecuricor.Nodes;
using PasswordSecuricor.Providers;

namespace PasswordSecuricor.LogOn
{
    internal class PasswordLogOn : TextBox, ILogOn
    {
        private readonly IProvider provider;
        private readonly string file;

        public PasswordLogOn(IProvider provider, string file)
        {
            this.provider = provider;
            this.file = file;
            UseSystemPasswordChar = true;
        }

        public int RecommendedHeight => PreferredHeight;

        public string Password => Text;

        public Node[] GetRootNodes() => File.Exists(file) ? provider.Load(Password, file) : new Node[0];

        /// <summary>
        /// Flips Enabled and returns its new value.
        /// </summary>
        public bool Process() => Enabled = !Enabled;

        void ILogOn.Focus() => Focus();
    }
}
