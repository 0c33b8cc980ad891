/*
 * A contract for loading root nodes from a source and saving them to a destination with a
 * password.
 */
using PasswordSecuricor.Nodes;

namespace PasswordSecuricor.Providers
{
    public interface IProvider
    {
        Node[] Load(string password, string source);
        void Save(Node[] rootNodes, string password, string destination);
    }
}
