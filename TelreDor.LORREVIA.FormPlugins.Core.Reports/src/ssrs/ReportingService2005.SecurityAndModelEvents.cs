namespace TelreDor.LORREVIA.FormPlugins.Core.Reports.ssrs {
    using System.Xml.Serialization;
    public partial class ReportingService2005 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ListSubscriptionsCompletedEventHandler ListSubscriptionsCompleted {
            add {
                ListSubscriptionsCompletedEventHandler current = this.db;
                ListSubscriptionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsCompletedEventHandler updated = ((ListSubscriptionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsCompletedEventHandler>(ref this.db, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListSubscriptionsCompletedEventHandler current = this.db;
                ListSubscriptionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsCompletedEventHandler updated = ((ListSubscriptionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsCompletedEventHandler>(ref this.db, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListSubscriptionsUsingDataSourceCompletedEventHandler ListSubscriptionsUsingDataSourceCompleted {
            add {
                ListSubscriptionsUsingDataSourceCompletedEventHandler current = this.dc;
                ListSubscriptionsUsingDataSourceCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsUsingDataSourceCompletedEventHandler updated = ((ListSubscriptionsUsingDataSourceCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsUsingDataSourceCompletedEventHandler>(ref this.dc, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListSubscriptionsUsingDataSourceCompletedEventHandler current = this.dc;
                ListSubscriptionsUsingDataSourceCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsUsingDataSourceCompletedEventHandler updated = ((ListSubscriptionsUsingDataSourceCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsUsingDataSourceCompletedEventHandler>(ref this.dc, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListExtensionsCompletedEventHandler ListExtensionsCompleted {
            add {
                ListExtensionsCompletedEventHandler current = this.dd;
                ListExtensionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListExtensionsCompletedEventHandler updated = ((ListExtensionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListExtensionsCompletedEventHandler>(ref this.dd, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListExtensionsCompletedEventHandler current = this.dd;
                ListExtensionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListExtensionsCompletedEventHandler updated = ((ListExtensionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListExtensionsCompletedEventHandler>(ref this.dd, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListEventsCompletedEventHandler ListEventsCompleted {
            add {
                ListEventsCompletedEventHandler current = this.de;
                ListEventsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListEventsCompletedEventHandler updated = ((ListEventsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListEventsCompletedEventHandler>(ref this.de, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListEventsCompletedEventHandler current = this.de;
                ListEventsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListEventsCompletedEventHandler updated = ((ListEventsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListEventsCompletedEventHandler>(ref this.de, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event FireEventCompletedEventHandler FireEventCompleted {
            add {
                FireEventCompletedEventHandler current = this.df;
                FireEventCompletedEventHandler previous;
                do {
                    previous = current;
                    FireEventCompletedEventHandler updated = ((FireEventCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<FireEventCompletedEventHandler>(ref this.df, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                FireEventCompletedEventHandler current = this.df;
                FireEventCompletedEventHandler previous;
                do {
                    previous = current;
                    FireEventCompletedEventHandler updated = ((FireEventCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<FireEventCompletedEventHandler>(ref this.df, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListTasksCompletedEventHandler ListTasksCompleted {
            add {
                ListTasksCompletedEventHandler current = this.dg;
                ListTasksCompletedEventHandler previous;
                do {
                    previous = current;
                    ListTasksCompletedEventHandler updated = ((ListTasksCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListTasksCompletedEventHandler>(ref this.dg, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListTasksCompletedEventHandler current = this.dg;
                ListTasksCompletedEventHandler previous;
                do {
                    previous = current;
                    ListTasksCompletedEventHandler updated = ((ListTasksCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListTasksCompletedEventHandler>(ref this.dg, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListRolesCompletedEventHandler ListRolesCompleted {
            add {
                ListRolesCompletedEventHandler current = this.dh;
                ListRolesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListRolesCompletedEventHandler updated = ((ListRolesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListRolesCompletedEventHandler>(ref this.dh, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListRolesCompletedEventHandler current = this.dh;
                ListRolesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListRolesCompletedEventHandler updated = ((ListRolesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListRolesCompletedEventHandler>(ref this.dh, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateRoleCompletedEventHandler CreateRoleCompleted {
            add {
                CreateRoleCompletedEventHandler current = this.di;
                CreateRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateRoleCompletedEventHandler updated = ((CreateRoleCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateRoleCompletedEventHandler>(ref this.di, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                CreateRoleCompletedEventHandler current = this.di;
                CreateRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateRoleCompletedEventHandler updated = ((CreateRoleCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateRoleCompletedEventHandler>(ref this.di, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DeleteRoleCompletedEventHandler DeleteRoleCompleted {
            add {
                DeleteRoleCompletedEventHandler current = this.dj;
                DeleteRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteRoleCompletedEventHandler updated = ((DeleteRoleCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DeleteRoleCompletedEventHandler>(ref this.dj, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                DeleteRoleCompletedEventHandler current = this.dj;
                DeleteRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteRoleCompletedEventHandler updated = ((DeleteRoleCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DeleteRoleCompletedEventHandler>(ref this.dj, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetRolePropertiesCompletedEventHandler GetRolePropertiesCompleted {
            add {
                GetRolePropertiesCompletedEventHandler current = this.dk;
                GetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRolePropertiesCompletedEventHandler updated = ((GetRolePropertiesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetRolePropertiesCompletedEventHandler>(ref this.dk, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetRolePropertiesCompletedEventHandler current = this.dk;
                GetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRolePropertiesCompletedEventHandler updated = ((GetRolePropertiesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetRolePropertiesCompletedEventHandler>(ref this.dk, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetRolePropertiesCompletedEventHandler SetRolePropertiesCompleted {
            add {
                SetRolePropertiesCompletedEventHandler current = this.dl;
                SetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetRolePropertiesCompletedEventHandler updated = ((SetRolePropertiesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetRolePropertiesCompletedEventHandler>(ref this.dl, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                SetRolePropertiesCompletedEventHandler current = this.dl;
                SetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetRolePropertiesCompletedEventHandler updated = ((SetRolePropertiesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetRolePropertiesCompletedEventHandler>(ref this.dl, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetSystemPoliciesCompletedEventHandler GetSystemPoliciesCompleted {
            add {
                GetSystemPoliciesCompletedEventHandler current = this.dm;
                GetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPoliciesCompletedEventHandler updated = ((GetSystemPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPoliciesCompletedEventHandler>(ref this.dm, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetSystemPoliciesCompletedEventHandler current = this.dm;
                GetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPoliciesCompletedEventHandler updated = ((GetSystemPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPoliciesCompletedEventHandler>(ref this.dm, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetSystemPoliciesCompletedEventHandler SetSystemPoliciesCompleted {
            add {
                SetSystemPoliciesCompletedEventHandler current = this.dn;
                SetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetSystemPoliciesCompletedEventHandler updated = ((SetSystemPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetSystemPoliciesCompletedEventHandler>(ref this.dn, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                SetSystemPoliciesCompletedEventHandler current = this.dn;
                SetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetSystemPoliciesCompletedEventHandler updated = ((SetSystemPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetSystemPoliciesCompletedEventHandler>(ref this.dn, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetPoliciesCompletedEventHandler GetPoliciesCompleted {
            add {
                GetPoliciesCompletedEventHandler current = this.dp;
                GetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPoliciesCompletedEventHandler updated = ((GetPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPoliciesCompletedEventHandler>(ref this.dp, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetPoliciesCompletedEventHandler current = this.dp;
                GetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPoliciesCompletedEventHandler updated = ((GetPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPoliciesCompletedEventHandler>(ref this.dp, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetPoliciesCompletedEventHandler SetPoliciesCompleted {
            add {
                SetPoliciesCompletedEventHandler current = this.dq;
                SetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetPoliciesCompletedEventHandler updated = ((SetPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetPoliciesCompletedEventHandler>(ref this.dq, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                SetPoliciesCompletedEventHandler current = this.dq;
                SetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetPoliciesCompletedEventHandler updated = ((SetPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetPoliciesCompletedEventHandler>(ref this.dq, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event InheritParentSecurityCompletedEventHandler InheritParentSecurityCompleted {
            add {
                InheritParentSecurityCompletedEventHandler current = this.dr;
                InheritParentSecurityCompletedEventHandler previous;
                do {
                    previous = current;
                    InheritParentSecurityCompletedEventHandler updated = ((InheritParentSecurityCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<InheritParentSecurityCompletedEventHandler>(ref this.dr, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                InheritParentSecurityCompletedEventHandler current = this.dr;
                InheritParentSecurityCompletedEventHandler previous;
                do {
                    previous = current;
                    InheritParentSecurityCompletedEventHandler updated = ((InheritParentSecurityCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<InheritParentSecurityCompletedEventHandler>(ref this.dr, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetSystemPermissionsCompletedEventHandler GetSystemPermissionsCompleted {
            add {
                GetSystemPermissionsCompletedEventHandler current = this.ds;
                GetSystemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPermissionsCompletedEventHandler updated = ((GetSystemPermissionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPermissionsCompletedEventHandler>(ref this.ds, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetSystemPermissionsCompletedEventHandler current = this.ds;
                GetSystemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPermissionsCompletedEventHandler updated = ((GetSystemPermissionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPermissionsCompletedEventHandler>(ref this.ds, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetPermissionsCompletedEventHandler GetPermissionsCompleted {
            add {
                GetPermissionsCompletedEventHandler current = this.dt;
                GetPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPermissionsCompletedEventHandler updated = ((GetPermissionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPermissionsCompletedEventHandler>(ref this.dt, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetPermissionsCompletedEventHandler current = this.dt;
                GetPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPermissionsCompletedEventHandler updated = ((GetPermissionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPermissionsCompletedEventHandler>(ref this.dt, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event LogonUserCompletedEventHandler LogonUserCompleted {
            add {
                LogonUserCompletedEventHandler current = this.du;
                LogonUserCompletedEventHandler previous;
                do {
                    previous = current;
                    LogonUserCompletedEventHandler updated = ((LogonUserCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogonUserCompletedEventHandler>(ref this.du, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                LogonUserCompletedEventHandler current = this.du;
                LogonUserCompletedEventHandler previous;
                do {
                    previous = current;
                    LogonUserCompletedEventHandler updated = ((LogonUserCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogonUserCompletedEventHandler>(ref this.du, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event LogoffCompletedEventHandler LogoffCompleted {
            add {
                LogoffCompletedEventHandler current = this.dv;
                LogoffCompletedEventHandler previous;
                do {
                    previous = current;
                    LogoffCompletedEventHandler updated = ((LogoffCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogoffCompletedEventHandler>(ref this.dv, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                LogoffCompletedEventHandler current = this.dv;
                LogoffCompletedEventHandler previous;
                do {
                    previous = current;
                    LogoffCompletedEventHandler updated = ((LogoffCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogoffCompletedEventHandler>(ref this.dv, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateModelCompletedEventHandler CreateModelCompleted {
            add {
                CreateModelCompletedEventHandler current = this.dw;
                CreateModelCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateModelCompletedEventHandler updated = ((CreateModelCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateModelCompletedEventHandler>(ref this.dw, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                CreateModelCompletedEventHandler current = this.dw;
                CreateModelCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateModelCompletedEventHandler updated = ((CreateModelCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateModelCompletedEventHandler>(ref this.dw, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetModelDefinitionCompletedEventHandler GetModelDefinitionCompleted {
            add {
                GetModelDefinitionCompletedEventHandler current = this.dx;
                GetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelDefinitionCompletedEventHandler updated = ((GetModelDefinitionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelDefinitionCompletedEventHandler>(ref this.dx, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetModelDefinitionCompletedEventHandler current = this.dx;
                GetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelDefinitionCompletedEventHandler updated = ((GetModelDefinitionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelDefinitionCompletedEventHandler>(ref this.dx, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetModelDefinitionCompletedEventHandler SetModelDefinitionCompleted {
            add {
                SetModelDefinitionCompletedEventHandler current = this.dy;
                SetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    SetModelDefinitionCompletedEventHandler updated = ((SetModelDefinitionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetModelDefinitionCompletedEventHandler>(ref this.dy, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                SetModelDefinitionCompletedEventHandler current = this.dy;
                SetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    SetModelDefinitionCompletedEventHandler updated = ((SetModelDefinitionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetModelDefinitionCompletedEventHandler>(ref this.dy, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListModelPerspectivesCompletedEventHandler ListModelPerspectivesCompleted {
            add {
                ListModelPerspectivesCompletedEventHandler current = this.dz;
                ListModelPerspectivesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelPerspectivesCompletedEventHandler updated = ((ListModelPerspectivesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelPerspectivesCompletedEventHandler>(ref this.dz, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListModelPerspectivesCompletedEventHandler current = this.dz;
                ListModelPerspectivesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelPerspectivesCompletedEventHandler updated = ((ListModelPerspectivesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelPerspectivesCompletedEventHandler>(ref this.dz, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetUserModelCompletedEventHandler GetUserModelCompleted {
            add {
                GetUserModelCompletedEventHandler current = this.ea;
                GetUserModelCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserModelCompletedEventHandler updated = ((GetUserModelCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetUserModelCompletedEventHandler>(ref this.ea, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetUserModelCompletedEventHandler current = this.ea;
                GetUserModelCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserModelCompletedEventHandler updated = ((GetUserModelCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetUserModelCompletedEventHandler>(ref this.ea, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListModelItemChildrenCompletedEventHandler ListModelItemChildrenCompleted {
            add {
                ListModelItemChildrenCompletedEventHandler current = this.eb;
                ListModelItemChildrenCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelItemChildrenCompletedEventHandler updated = ((ListModelItemChildrenCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelItemChildrenCompletedEventHandler>(ref this.eb, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                ListModelItemChildrenCompletedEventHandler current = this.eb;
                ListModelItemChildrenCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelItemChildrenCompletedEventHandler updated = ((ListModelItemChildrenCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelItemChildrenCompletedEventHandler>(ref this.eb, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetModelItemPermissionsCompletedEventHandler GetModelItemPermissionsCompleted {
            add {
                GetModelItemPermissionsCompletedEventHandler current = this.ec;
                GetModelItemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPermissionsCompletedEventHandler updated = ((GetModelItemPermissionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPermissionsCompletedEventHandler>(ref this.ec, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetModelItemPermissionsCompletedEventHandler current = this.ec;
                GetModelItemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPermissionsCompletedEventHandler updated = ((GetModelItemPermissionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPermissionsCompletedEventHandler>(ref this.ec, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetModelItemPoliciesCompletedEventHandler GetModelItemPoliciesCompleted {
            add {
                GetModelItemPoliciesCompletedEventHandler current = this.ed;
                GetModelItemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPoliciesCompletedEventHandler updated = ((GetModelItemPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPoliciesCompletedEventHandler>(ref this.ed, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            remove {
                GetModelItemPoliciesCompletedEventHandler current = this.ed;
                GetModelItemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPoliciesCompletedEventHandler updated = ((GetModelItemPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPoliciesCompletedEventHandler>(ref this.ed, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
    }
}
