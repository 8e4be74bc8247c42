using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using System.Linq.Expressions;
using System.Data.Linq;
using TelreDor.WCFServer.Exceptions;

namespace TelreDor.WCFServer.DAL
{
    public class SROMemberShortJournalManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        public SROMemberShortJournalManager(UserContext userContext)
            : base(userContext)
        {
        }

        #region Методы по работе с таблицами

        private static void MemberFormat(T_SROMemberForm m, int? sroCompany)
        {
            //ставим фамилию компании вместо Id
            if (m.T_EntryApplication != null)
            {
                //определяем статус СРО
                if (sroCompany == null)
                {
                    m.SROStatus = "-";
                    m.DecisionDate = null;
                }
                else
                {
                    var memberFellow = m.T_EntryApplication
                      .Where(p => p.MemberFellowId != null && p.SROId == sroCompany.GetValueOrDefault() && sroCompany != null)
                      .Select(p => p.T_MemberFellow).FirstOrDefault();

                    if (memberFellow != null)
                    {
                        m.SROStatus = memberFellow.T_SYS_DecisionType.Name;
                        m.DecisionDate = memberFellow.DecisionDate;
                    }
                    else
                    {
                        m.SROStatus = "Кандидат";
                        m.DecisionDate = null;
                    }
                }

                var applicant = m.T_EntryApplication.LastOrDefault();

                if (applicant != null)
                {
                    m.CompanyName = applicant.T_Company == null ? "" : applicant.T_Company.ShortName;
                }
            }

            var criterias = m.T_SROMemberFormContact;

            var contact = criterias.FirstOrDefault(p => p.IsDefault);

            if (contact != null)
            {
                m.ContactFIO = contact.FIO;
                m.ContactPhone = contact.Phone;
            }

        }

        public bool SaveSROMemberFormLists(S_ListModifications<T_SROMemberForm> sROMemberForm)
        {
            return SaveEntityList(sROMemberForm, false);
        }

        public T_SROMemberForm GetSROMemberFormById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormActivity);
                options.LoadWith<T_SROMemberForm>(p => p.T_SROMemberFormContact);

                dataContext.LoadOptions = options;

                var t = dataContext.T_SROMemberForm.FirstOrDefault(p => p.Id == id);
                if (t != null)
                    MemberFormat(t, null);
                return t;
            }
        }

        public T_SROMemberForm SaveSROMemberFormSoursable(T_SROMemberForm sROMemberForm)
        {
            SaveEntity(sROMemberForm, false, true);
            return GetSROMemberFormById(sROMemberForm.Id);
        }

        public T_SROMemberFormActivity GetSROMemberFormActivityById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_SROMemberFormActivity>(p => p.T_SROMemberFormActivityMessage);

                dataContext.LoadOptions = options;

                return dataContext.T_SROMemberFormActivity.FirstOrDefault(p => p.Id == id);
            }
        }

        public T_SROMemberFormActivity SaveSROMemberFormActivityEditCard(T_SROMemberFormActivity sROMemberFormActivity)
        {
            return SaveEntity(sROMemberFormActivity, false, true);
        }

        #endregion
    }
}
