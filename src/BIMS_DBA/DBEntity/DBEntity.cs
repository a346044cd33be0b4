//FileUploadForm.cs 的 using 指令引入的命名空间（本程序中没有类型）
namespace BIMS_DBA.DBEntity
{
}
