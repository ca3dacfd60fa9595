/*
 * A tree node that carries a numeric Id and a file extension beside its display text.
 */
using System.Windows.Forms;

namespace MyApplication { 
internal class SoundTreeNode : TreeNode
{
    public SoundTreeNode(string text) : base(text)
    {

    }

    public int Id { get; set; }
    public string Extension { get;set; }
}
}
