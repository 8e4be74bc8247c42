/*
 * Exposes two read-only flags, IsList and IsRoot, that describe a node's place in a tree.
 */
namespace TelreDor.Common.Core.Interfaces
{
    public interface ITreeNode
    {
        bool IsList { get; }
        bool IsRoot { get; }
    }
}
