/*
 * A tree node that also carries an integer Id, which stays 0 unless set.
 */
using System;
using System.Windows.Forms;

namespace MyApplication
{
    class IDTreeNode : TreeNode
    {
        public IDTreeNode(String text)
            : base(text)
        {
            Id = 0;
        }
        public int Id { get; set; }
    }
}
