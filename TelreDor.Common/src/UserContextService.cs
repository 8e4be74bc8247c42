/*
 * Holds the signed-in user's context, permission map, report form names and clock offset, all set
 * together by Init, and answers permission lookups with PermissionValue.None for unknown names. As
 * an adapter it stores the presenter it is given and reports IsSingle as true, which
 * SponsorObserver refuses.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;

namespace TelreDor.Common
{
    public class UserContextService : IAdapter, IDisposable
    {
        private UserContext _userContext;
        private IDictionary<string, PermissionValue> _permissions;
        private List<String> _reportsForms;
        private TimeSpan _clientTimeDelta;
        private IMainPresenter _presenter;
        private ClientProfile _clientProfile = new ClientProfile();

        public UserContext UserContext
        {
            get
            {
                return _userContext;
            }
        }

        public IDictionary<string, PermissionValue> Permissions
        {
            get
            {
                return _permissions;
            }
        }

        public ClientProfile ClientProfile
        {
            get { return _clientProfile; }
        }

        /// <summary>
        /// Never returns null: a missing list, including a null passed to Init, is replaced by an
        /// empty one on first read.
        /// </summary>
        public List<String> ReportsForms
        {
            get
            {
                if (_reportsForms == null)
                {
                    _reportsForms = new List<string>();
                }
                return _reportsForms;
            }
        }

        /// <summary>
        /// Local time shifted by the offset given to Init; local 10:00 with an offset of five
        /// minutes gives 10:05. Before Init the offset is zero.
        /// </summary>
        public DateTime ServerDate
        {
            get
            {
                return DateTime.Now + _clientTimeDelta;
            }
        }

        public void Init(UserContext userContext, IDictionary<string, PermissionValue> permissions, List<String> reportsForms, TimeSpan clientTimeDelta)
        {
            _userContext = userContext;
            _permissions = permissions;
            _reportsForms = reportsForms;
            _clientTimeDelta = clientTimeDelta;
        }

        public PermissionValue GetPermissionForForm(String formName)
        {
            // Null permissions or an unknown name give None rather than throwing.
            if (Permissions == null || !Permissions.Keys.Contains(formName))
            {
                return PermissionValue.None;
            }
            return Permissions[formName];
        }

        public PermissionValue GetBusinessPermission(string permissionName)
        {
            // Uses the same lookup as GetPermissionForForm over the same dictionary, so form names
            // and business permission names share one key space.
            if (Permissions == null || !Permissions.Keys.Contains(permissionName))
            {
                return PermissionValue.None;
            }
            return Permissions[permissionName];
        }

        private static readonly UserContextService _instance = new UserContextService();

        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }


        public bool IsSingle
        {
            get { return true; }
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        /// <summary>
        /// Holds no resources to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
