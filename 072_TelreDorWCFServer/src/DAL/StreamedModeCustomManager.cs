using System;
using System.IO;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Consts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Регистрация загружаемого файла: заголовок (T_Main_FileHeader) и версия (T_Main_FileDetail); тело файла передается отдельно
    /// </summary>
    public static class StreamedModeCustomManager
    {
        public static bool CreateHeaderAndDetail(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId, int pageCount, UserContext userContext)
        {
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(userContext ?? new UserContext()))
            {
                Guid id = headerId ?? Guid.NewGuid();
                T_Main_FileHeader header = dc.T_Main_FileHeader.FirstOrDefault(p => p.Id == id);
                if (header == null)
                {
                    dc.T_Main_FileHeader.InsertOnSubmit(new T_Main_FileHeader
                    {
                        Id = id,
                        Gid = id,
                        StereoTypeId = (int)stereotype,
                        RowId = rowId,
                        FileCaption = fileCaption,
                        FileExt = fileExt,
                        Name = Path.GetFileNameWithoutExtension(fileCaption),
                        CreationUserId = userId,
                        CreationDate = DateTime.Now,
                        PageCount = pageCount
                    });
                }
                else
                {
                    header.PageCount = pageCount;
                }

                Guid detailId = Guid.NewGuid();
                dc.T_Main_FileDetail.InsertOnSubmit(new T_Main_FileDetail
                {
                    Id = detailId,
                    Gid = detailId,
                    FileHeaderId = id,
                    Version = version,
                    CreationDate = DateTime.Now,
                    PageCount = pageCount
                });

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
        }
    }
}
