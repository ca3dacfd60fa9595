// Stand-in for DevExpress WinForms controls: namespaces that src/ only names in using directives,
// written from this program's callers (nothing of them is used, so each holds one small type).
namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator { }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }
}
