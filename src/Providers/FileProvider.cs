/*
 * Stores the node array in a file by binary serialization through an AES stream whose key and IV
 * are both derived from the password, so Load must receive the password Save used.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using PasswordSecuricor.Nodes;

namespace PasswordSecuricor.Providers
{
    internal class FileProvider : IProvider
    {
        public Node[] Load(string password, string source)
        {
            using (var stream = new CryptoStream(File.OpenRead(source), CreateAes(password).CreateDecryptor(), CryptoStreamMode.Read))
            {
                return (Node[])new BinaryFormatter().Deserialize(stream);
            }
        }

        public void Save(Node[] rootNodes, string password, string destination)
        {
            using (var stream = new CryptoStream(File.Create(destination), CreateAes(password).CreateEncryptor(), CryptoStreamMode.Write))
            {
                new BinaryFormatter().Serialize(stream, rootNodes);
            }
        }

        private static Aes CreateAes(string password)
        {
            // Key and IV are consecutive output of one derivation, 32 bytes then 16, so the same
            // password yields the same pair.
            var key = new Rfc2898DeriveBytes(password, new byte[8]);
            var aes = Aes.Create();
            aes.Key = key.GetBytes(32);
            aes.IV = key.GetBytes(16);
            return aes;
        }
    }
}
