/*
 * Builds a transfer descriptor for a stored file from its header record, which is read in a fresh
 * data context. The header is found by its own id when one is given, otherwise by the owning row
 * id. Caption, extension and stereotype come from the header. Transfer type, row id and version
 * come from the caller, and the user comes from the current user context. The descriptor starts
 * out waiting, with no offset, CRC or progress.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web.UI;
using System.Xml.XPath;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Enums;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.Common;
using System.Data.Linq;
using System.Net.Mail;
using log4net;
using System.Web.Security;

/*
	Класс-сущность: 	Файлы
 */

namespace TelreDor.WCFServer.DAL
{
	public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
	{
		public MainFileInfo GetDescriptor(FileTransferType transferType, Guid? headerId, Guid rowId, int version)
		{
			using (var dataContext = this.CreateDataContext())
			{
				// A given headerId takes precedence and rowId is then not used for the lookup. If
				// several headers share a row, whichever the query returns first is used.
				var headerItem =
					headerId.HasValue ?
					dataContext.T_Main_FileHeader.FirstOrDefault(p => p.Id == headerId)
					: dataContext.T_Main_FileHeader.FirstOrDefault(p => p.RowId == rowId);

				// With no matching header the call fails before any descriptor is built.
				if (headerItem == null)
				{
					throw new ArgumentOutOfRangeException();
				}

				// RowId is copied from the argument, not the header. HeaderId is always the found
				// record's id, so a row-based lookup still returns it.
				return new MainFileInfo
						   {
							   CRC = String.Empty,
							   FileCaption = headerItem.FileCaption,
							   FileExt = headerItem.FileExt,
							   FileStereotype = (DocumentStereotypes)headerItem.StereoTypeId,
							   FileTransferType = transferType,
							   Offset = default(long?),
							   RowId = rowId,
							   State = TransferStateEnum.None,
							   UploadPercent = String.Empty,
							   Version = version,
							   UserId = UserContext.UserId,
							   HeaderId = headerItem.Id
						   };
			}
		}
	}
}
