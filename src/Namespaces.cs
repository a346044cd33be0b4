// 窗体的 using 指令引入、本程序别处未声明的命名空间：各放一个内部标记类型，使 using 能够解析

namespace BIMS_GlobalHelper.GHelper_File { internal static class NamespaceMarker { } }
namespace BIMS_GlobalHelper.GHelper_IO { internal static class NamespaceMarker { } }
namespace BIMS_GlobalHelper.GHelper_Image { internal static class NamespaceMarker { } }
namespace BIMS_Global { internal static class NamespaceMarker { } }
namespace BIMS.GlobalResource { internal static class NamespaceMarker { } }
namespace BIMS_RuntimeService { internal static class NamespaceMarker { } }
namespace BIMS_FormControlLibrary.GenericForms { internal static class NamespaceMarker { } }
namespace BIMS_FormControlLibrary.ApplicationForms { internal static class NamespaceMarker { } }
