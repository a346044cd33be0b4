//首次提交的 FileUploadForm.cs 引用此命名空间，其中无类型被使用
namespace BIMS_DBA.DBEntity
{
}
