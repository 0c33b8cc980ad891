/*
 * Defines the kinds of tree node: none, group or site.
 */
namespace PasswordSecuricor.Nodes
{
    internal enum NodeType { NONE, GROUP, SITE }
}
