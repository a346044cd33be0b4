// 首次提交的 using 指令引用而未使用其类型的命名空间
namespace BIMS_FormControlLibrary.GenericForms
{
    internal static class NamespaceMarker
    {
    }
}

namespace BIMS_FormControlLibrary.ApplicationForms
{
    internal static class NamespaceMarker
    {
    }
}
