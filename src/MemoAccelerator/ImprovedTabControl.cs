/*
 * An XtraTabControl subclass that adds no members of its own.
 */
using DevExpress.XtraTab;

namespace MyApplication
{
    class ImprovedTabControl : XtraTabControl
    {
    }
}
