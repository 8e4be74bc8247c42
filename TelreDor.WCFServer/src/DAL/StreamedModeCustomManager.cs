/*
 * Records an uploaded file as two kinds of rows: a header for a record and stereotype, and
 * numbered version rows that hold the file body. CreateHeaderAndDetail finds or creates the header
 * and inserts a version row. SetDocumentBody makes sure the version exists, then writes the bytes
 * through a second context. The GetDocumentBody overloads, SetDownloadedDate and
 * GetFileUploadStatuses read or mark versions. Lookups go through FindHeader and then FindDetail,
 * and each public method opens and disposes its own data context, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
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
        /// <summary>
        /// Returns true whenever the submit returns without throwing. The header and the new
        /// version are submitted together in one SubmitChanges.
        /// </summary>
        public static bool CreateHeaderAndDetail(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId, int pageCount, UserContext userContext)
        {
            // A null userContext is replaced by a fresh UserContext, which is what SetDocumentBody
            // relies on when it passes null.
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(userContext ?? new UserContext()))
            {
                T_Main_FileHeader header = FindHeader(dc, stereotype, headerId, rowId);
                // Id choice, traced: if a header is found, its Id is used. If none is found but
                // headerId was given, that Guid becomes the new header's Id. If neither applies, a
                // new Guid is made.
                Guid id = header != null ? header.Id : headerId ?? Guid.NewGuid();
                if (header == null)
                {
                    // Id and Gid get the same Guid. Name drops the extension from the caption, so
                    // "plan.pdf" gives "plan".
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
                    // For an existing header only PageCount changes; its caption, extension and
                    // creator stay as they were.
                    header.PageCount = pageCount;
                }

                // A new version row is inserted on every call with the given version number; no
                // existing row with that number is looked up here.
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

        /// <summary>
        /// Заголовок файла: по идентификатору, а без него - последний заголовок записи этого стереотипа
        /// </summary>
        private static T_Main_FileHeader FindHeader(MainDataClassesDataContext dc, DocumentStereotypes stereotype, Guid? headerId, Guid rowId)
        {
            if (headerId.HasValue)
            {
                // With an id, stereotype and rowId are ignored entirely.
                return dc.T_Main_FileHeader.FirstOrDefault(p => p.Id == headerId.Value);
            }
            // Without an id, the header with this row and stereotype whose Guid Id sorts last is
            // chosen; null if there is none.
            return dc.T_Main_FileHeader.Where(p => p.RowId == rowId && p.StereoTypeId == (int)stereotype).OrderByDescending(p => p.Id).FirstOrDefault();
        }

        /// <summary>
        /// Returns null when no header matches; otherwise it returns the version of that header
        /// with exactly this number, or null.
        /// </summary>
        private static T_Main_FileDetail FindDetail(MainDataClassesDataContext dc, DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            T_Main_FileHeader header = FindHeader(dc, stereotype, headerId, rowId);
            if (header == null)
            {
                return null;
            }
            return dc.T_Main_FileDetail.FirstOrDefault(p => p.FileHeaderId == header.Id && p.Version == version);
        }

        /// <summary>
        /// Тело версии файла; null, если версии нет или тело еще не загружено
        /// </summary>
        public static byte[] GetDocumentBody(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(new UserContext()))
            {
                T_Main_FileDetail detail = FindDetail(dc, stereotype, headerId, rowId, version);
                // Returns null both when the version is missing and when its body is still null;
                // otherwise the Binary is turned into a byte array.
                return detail == null || detail.DocumentBody == null ? null : detail.DocumentBody.ToArray();
            }
        }

        /// <summary>
        /// Тело версии файла по ее идентификатору, без него - последней версии
        /// </summary>
        public static byte[] GetDocumentBody(Guid headerId, Guid? detailId)
        {
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(new UserContext()))
            {
                // A detailId selects the version directly and headerId is then not used; without
                // it, the header's version with the highest Version number is taken.
                T_Main_FileDetail detail = detailId.HasValue
                    ? dc.T_Main_FileDetail.FirstOrDefault(p => p.Id == detailId.Value)
                    : dc.T_Main_FileDetail.Where(p => p.FileHeaderId == headerId).OrderByDescending(p => p.Version).FirstOrDefault();
                return detail == null || detail.DocumentBody == null ? null : detail.DocumentBody.ToArray();
            }
        }

        /// <summary>
        /// Сохранение тела загруженного файла в его версию; версия создается, если ее еще нет
        /// </summary>
        public static bool SetDocumentBody(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId, byte[] body)
        {
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(new UserContext()))
            {
                // This first context only checks whether the version exists. CreateHeaderAndDetail
                // opens and commits its own context, with page count 0.
                if (FindDetail(dc, stereotype, headerId, rowId, version) == null)
                {
                    CreateHeaderAndDetail(stereotype, headerId, rowId, version, fileCaption, fileExt, userId, 0, null);
                }
            }
            // A fresh context is opened so the query sees the version row just committed by
            // CreateHeaderAndDetail.
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(new UserContext()))
            {
                T_Main_FileDetail detail = FindDetail(dc, stereotype, headerId, rowId, version);
                detail.DocumentBody = new Binary(body);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
        }

        /// <summary>
        /// Отметка о том, что версия файла передана клиенту
        /// </summary>
        public static bool SetDownloadedDate(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(new UserContext()))
            {
                T_Main_FileDetail detail = FindDetail(dc, stereotype, headerId, rowId, version);
                if (detail == null)
                {
                    // False means no matching version; nothing is written.
                    return false;
                }
                detail.DownloadedDate = DateTime.Now;
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
        }

        /// <summary>
        /// Состояние загрузки файлов записей: успешно, если у последней версии есть тело
        /// </summary>
        public static List<FileUploadStatus> GetFileUploadStatuses(List<Guid> rowIds)
        {
            using (MainDataClassesDataContext dc = new MainDataClassesDataContext(new UserContext()))
            {
                // The headers are materialized first, and then one extra query per header reads
                // the body of its highest version. IsSuccess is false when that body is null or
                // the header has no versions. The result has one entry per non-deleted header, so
                // a row id may appear several times or not at all. The final ToList runs these
                // queries before dc is disposed.
                return dc.T_Main_FileHeader.Where(p => rowIds.Contains(p.RowId) && !p.IsDeleted).ToList()
                    .Select(p => new FileUploadStatus
                    {
                        RowGid = p.RowId,
                        FileCaption = p.FileCaption,
                        IsSuccess = dc.T_Main_FileDetail.Where(d => d.FileHeaderId == p.Id).OrderByDescending(d => d.Version)
                            .Select(d => d.DocumentBody).FirstOrDefault() != null
                    }).ToList();
            }
        }
    }
}
