/*
 * Serializable user lookup item that reads the user table and copies its columns into items.
 * GetLookupItems returns every user, optionally narrowed by the IsBlocked form parameter, while
 * GetLookupItemById finds one user by id or, without an id, takes the first user that passes the
 * same filter. The field name constants match the property names, and FullName is computed from
 * the three name parts rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.ComponentModel;
using TelreDor.WCFServer.Attributes;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [DataContract]
    [Serializable]
    public class UserLookUpItem : BaseLookUpItem
    {
        public const string EmailField = "Email";
        public const string IsBlockedField = "IsBlocked";
        public const string LoginField = "Login";
        public const string FirstnameField = "Firstname";
        public const string NameField = "Name";
        public const string SurnameField = "Surname";
        public const string PhoneNumberField = "PhoneNumber";
        public const string FullNameField = "FullName";

        #region Properties

        [DataMember]
         [DisplayName("Фамилия")]
        public string Firstname
        {
            get;
            set;
        }

        [DisplayName("Имя")]
        [DataMember]
        [BindedProperty("Name")]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
         [DisplayName("Отчество")]
        public string Surname
        {
            get;
            set;
        }

       [DisplayName("Логин")]
        [DataMember]
        public string Login
        {
            get;
            set;
        }

       [DisplayName("Блокирован")]
        [DataMember]
        public bool IsBlocked
        {
            get;
            set;
        }

        [DataMember]
        [DisplayName("Телефон")]
        public string PhoneNumber
        {
            get;
            set;
        }

       [DisplayName("E-mail")]
        [DataMember]
        public string Email
        {
            get;
            set;
        }

       /// <summary>
       /// Position and PositinPresidium are serialized and filled from the table, but hidden from
       /// property grids.
       /// </summary>
       [DataMember]
       [Browsable(false)]
        public string Position
        {
            get;
            set;
        }

       [DataMember]
       [Browsable(false)]
        public string PositinPresidium
        {
            get;
            set;
        }

       /// <summary>
       /// Joins the name parts with single spaces, so parts A, B and C give "A B C"; a null part
       /// formats as empty, so a missing Name gives "A  C" with a double space. It has no
       /// DataMember, so it is not serialized and is only computed from the parts.
       /// </summary>
       [Browsable(false)]
        public string FullName
        {
            get
            {
                return
                    string.Format("{0} {1} {2}", Firstname, Name, Surname);
            }
            // Assignments are accepted and discarded; the value always comes from the getter.
            set {  }
        }

        #endregion

        public override List<object> GetLookupItems(DAL.MainDataClassesDataContext dataContext, Common.Core.Parameters.FormParameterList formParameterList)
        {
            IQueryable<T_User> entries = dataContext.T_User;

            // The filter is applied only when the form parameters contain the IsBlocked key;
            // otherwise blocked and unblocked users are both returned.
            if (formParameterList.ContainsKey(IsBlockedField))
            {
                bool isBlocked = formParameterList[IsBlockedField].Parse<bool>();
                entries = from p in entries
                          where p.IsBlocked == isBlocked
                          select p;
            }

            // The projection is part of the query sent to the data context, and each item is cast
            // to object to fill the List<object> result; FullName needs no assignment since it is
            // computed.
            return
                (from p in entries
                 select new UserLookUpItem
                 {
                     Email = p.Email,
                     Firstname = p.Firstname,
                     Id = p.Id,
                     IsBlocked = p.IsBlocked,
                     Login = p.Login,
                     Name = p.Name,
                     PhoneNumber = p.PhoneNumber,
                     Surname = p.Surname,
                     PositinPresidium = p.PositinPresidium,
                     Position = p.Position
                 } as object).ToList();
        }

        public override object GetLookupItemById<TTable>(DAL.MainDataClassesDataContext dataContext, int? id, Common.Core.Parameters.FormParameterList formParameterList)
        {
            // Two queries are kept on purpose: lookup by id uses the unfiltered one, so an
            // explicit id finds a blocked user even when IsBlocked false is passed, while the
            // filter only affects the no-id fallback.
            IQueryable<T_User> allEntries = dataContext.T_User;
            IQueryable<T_User> entries = dataContext.T_User;

            if (formParameterList.ContainsKey(IsBlockedField))
            {
                bool isBlocked = formParameterList[IsBlockedField].Parse<bool>();
                entries = from p in entries
                          where p.IsBlocked == isBlocked
                          select p;
            }

            // For an id with no matching user SingleOrDefault yields null, which falls through to
            // the null return below.
            T_User item = id.HasValue ? allEntries.SingleOrDefault(i => i.Id == id) : entries.FirstOrDefault();

            if (item != null)
            {
                // Unlike GetLookupItems, the copy into a lookup item is made in memory from the
                // fetched row.
                return new UserLookUpItem() 
                {
                    Email = item.Email,
                    Firstname = item.Firstname,
                    Id = item.Id,
                    IsBlocked = item.IsBlocked,
                    Login = item.Login,
                    Name = item.Name,
                    PhoneNumber = item.PhoneNumber,
                    Surname = item.Surname,
                    PositinPresidium = item.PositinPresidium,
                    Position = item.Position
                };
            }

            return null;
        }

        internal override Type GetTableType()
        {
            return typeof(T_User);
        }
    }
}
