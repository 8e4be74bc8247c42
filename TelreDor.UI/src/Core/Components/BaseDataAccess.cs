using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using TelreDor.Common;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Exceptions;
using TelreDor.UI.Helpers;
using TelreDor.UI.Properties;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Components
{
    public class BaseDataAccess : IAdapter, IDisposable
    {
        private bool _disposed;
        private readonly List<ICommunicationObject> _serviceList = new List<ICommunicationObject>();
        // Per entity type: the parent references that are no data member, the data members that may hold entities
        private static readonly ConcurrentDictionary<Type, FieldInfo[]> _parentReferences = new ConcurrentDictionary<Type, FieldInfo[]>();
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> _referenceMembers = new ConcurrentDictionary<Type, PropertyInfo[]>();

        protected UserContext UserContext
        {
            get { return (ProvideSingleService<UserContextService>()).UserContext; }
        }

        private IMainPresenter _presenter;
        private TyerTypeEnum _tyerType = TyerTypeEnum.None;

        protected TyerTypeEnum TyerType
        {
            get
            {
                if (_tyerType != TyerTypeEnum.None) return _tyerType;

                _tyerType = TyerTypeEnum.Three;
                if (ConfigurationManager.AppSettings.AllKeys.Contains("Tier"))
                {
                    try
                    {
                        if (Convert.ToInt32(ConfigurationManager.AppSettings["Tier"]) == 2)
                            _tyerType = TyerTypeEnum.Two;
                    }
                    catch
                    {
                        _tyerType = TyerTypeEnum.Three;
                    }
                }

                return _tyerType;
            }
        }

        public void SendLocal<TObject>() where TObject :StateEntity
        {
           var path= System.AppDomain.CurrentDomain.BaseDirectory   +"\\temp\\" +typeof(TObject).Name+".dat";
           if (!File.Exists(path))
           {
               throw new FileNotFoundException();
           }

           var txt = File.ReadAllText(path);

           System.Diagnostics.Process.Start("mailto:passport@company.example?subject=Электронный паспорт&body=" + Uri.EscapeDataString(txt));



        }

        public void SaveToLocalPath<TObject>(TObject value,string fileName)
        {
          
            var file = new FileInfo(fileName);
            if (!file.Directory.Exists)
            {
                file.Directory.Create();
            }
         
            DataContractSerializer s = new DataContractSerializer(typeof(TObject));

            using (var ws = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                s.WriteObject(ws, value);
            }
        }

        /// <summary>
        /// Читает объект, сохранённый SaveToLocalPath в папку temp под именем name.dat
        /// </summary>
        public TObject LoadLocal<TObject>(string name)
        {
            var path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp"), name + ".dat");
            using (var rs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return (TObject)new DataContractSerializer(typeof(TObject)).ReadObject(rs);
            }
        }

        protected TService ProvideSingleService<TService>() where TService : IAdapter, new()
        {
            return _presenter.ProvideSingleService<TService>();
        }

        protected T ExecuteBinaryStream<T>(Func<Stream> serviceFunction, Func<T> dalFunction)
        {
            if (TyerType == TyerTypeEnum.Three)
                return (T)(object)SafeExecuteMethod(serviceFunction);
            return Detach(SafeExecuteMethod(dalFunction));
        }

        protected T ExecuteWithFault<T>(Func<ServiceResult<T>> serviceFunction, Func<T> dalFunction)
        {
            return Detach(ExecuteMethod(serviceFunction, dalFunction));
        }

        protected T ExecuteWithParse<T>(Func<ServiceResult<T>> serviceFunction, Func<T> dalFunction)
        {
            return Detach(ExecuteMethod(serviceFunction, dalFunction));
        }

        protected T ExecuteMethodWithoutResult<T>(Func<T> serviceFunction, Func<T> dalFunction)
        {
            if (TyerType == TyerTypeEnum.Three)
                return SafeExecuteMethod(serviceFunction);

            return Detach(SafeExecuteMethod(dalFunction));
        }

        protected T ExecuteMethod<T>(Func<ServiceResult<T>> serviceFunction, Func<T> dalFunction)
        {
            if (TyerType == TyerTypeEnum.Three)
                return SafeExecuteMethod(serviceFunction);

            return Detach(SafeExecuteMethod(dalFunction));
        }

        protected TServiceClient GetClient<TServiceClient>() where TServiceClient : ICommunicationObject, new()
        {
            TServiceClient service;
            var type = typeof(TServiceClient);
            foreach (var serv in _serviceList)
            {
                if (serv.GetType() != type) continue;
                return (TServiceClient)serv;
            }

            service = new TServiceClient();
            _serviceList.Add(service);

            return service;
        }

        private T Detach<T>(T result)
        {
            var detaching = typeof(T);
            if (detaching.IsGenericType)
            {
                if (detaching.GetGenericTypeDefinition() == typeof(List<>))
                {
                    foreach (var detach in (result as IList).OfType<StateEntity>())
                        detach.Detach();
                }
            }
            else if (result is StateEntity)
                (result as StateEntity).Detach();
            DetachContractMembers(result);
            DropParentReferences(result);

            return result;
        }

        /// <summary>
        /// A service call hands back no parent reference (no IsForeignKey association is a data member) but those its data
        /// members set: a set's attach, the row's to the entity holding the set; an SP_ member, the one it wraps. Drop the
        /// others the data layer loaded: the client cannot change the key of a loaded one (ForeignKeyReferenceAlreadyHasValueException)
        /// </summary>
        private static void DropParentReferences(object result)
        {
            var reached = new HashSet<object>();
            var carried = new HashSet<Tuple<object, object>>();
            Reach(result, null, reached, carried);
            foreach (StateEntity entity in reached.OfType<StateEntity>())
                foreach (FieldInfo storage in _parentReferences.GetOrAdd(entity.GetType(), type => type.GetProperties()
                    .Select(p => new { p, association = (AssociationAttribute)Attribute.GetCustomAttribute(p, typeof(AssociationAttribute)) })
                    .Where(a => a.association != null && a.association.IsForeignKey && !a.p.IsDefined(typeof(DataMemberAttribute), false))
                    .Select(a => type.GetField(a.association.Storage, BindingFlags.NonPublic | BindingFlags.Instance)).ToArray()))
                {
                    object reference = storage.GetValue(entity);
                    if ((bool)storage.FieldType.GetProperty("HasLoadedOrAssignedValue").GetValue(reference, null) &&
                        !carried.Contains(Tuple.Create((object)entity, storage.FieldType.GetProperty("Entity").GetValue(reference, null))))
                        storage.SetValue(entity, Activator.CreateInstance(storage.FieldType));
                }
        }

        /// <summary>
        /// The data contracts a serializer reaches from value through lists and data members (a set not loaded stays so); a
        /// member and its holder are noted as carrying each other
        /// </summary>
        private static void Reach(object value, object holder, HashSet<object> reached, HashSet<Tuple<object, object>> carried)
        {
            if (value is IEnumerable<object>)
            {
                PropertyInfo deferred = value.GetType().GetProperty("IsDeferred");
                if (deferred == null || !(bool)deferred.GetValue(value, null))
                    foreach (object item in (IEnumerable<object>)value)
                        Reach(item, holder, reached, carried);
                return;
            }
            if (value == null || !value.GetType().IsDefined(typeof(DataContractAttribute), false))
                return;
            carried.Add(Tuple.Create(value, holder));
            carried.Add(Tuple.Create(holder, value));
            if (reached.Add(value))
                foreach (PropertyInfo property in _referenceMembers.GetOrAdd(value.GetType(), type => type.GetProperties().Where(p =>
                    !p.PropertyType.IsValueType && p.PropertyType != typeof(string) && p.GetIndexParameters().Length == 0 &&
                    p.IsDefined(typeof(DataMemberAttribute), false)).ToArray()))
                    Reach(property.GetValue(value, null), value, reached, carried);
        }

        /// <summary>
        /// Entities handed to the data layer in-process were attached to its (now disposed) data context; detach them,
        /// as a service call leaves the client's own entities untouched
        /// </summary>
        private static void DetachArguments(object closure)
        {
            if (closure == null) return;
            foreach (FieldInfo field in closure.GetType().GetFields())
            {
                object value = field.GetValue(closure);
                if (value is StateEntity)
                    ((StateEntity)value).Detach();
                else if (value is IList)
                    foreach (StateEntity entity in ((IList)value).OfType<StateEntity>())
                        entity.Detach();
                DetachContractMembers(value);
            }
        }

        /// <summary>
        /// Entities that a data contract carries in plain lists or members (V_SROMemberLawJur, V_OperationGroup.OperationList,
        /// S_ListModifications.ModifiedList)
        /// </summary>
        private static void DetachContractMembers(object contract)
        {
            if (contract == null || !contract.GetType().IsDefined(typeof(DataContractAttribute), false))
                return;
            foreach (PropertyInfo property in contract.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                Type type = property.PropertyType;
                bool entityList = type.IsGenericType && type.GetGenericTypeDefinition() != typeof(System.Data.Linq.EntitySet<>) &&
                    (typeof(IList).IsAssignableFrom(type) || type.GetGenericTypeDefinition() == typeof(IList<>)) &&
                    typeof(StateEntity).IsAssignableFrom(type.GetGenericArguments()[0]);
                if (!entityList && (contract is StateEntity || !typeof(StateEntity).IsAssignableFrom(type)))
                    continue;
                object value = property.GetValue(contract, null);
                if (value is StateEntity)
                    ((StateEntity)value).Detach();
                else if (value is IEnumerable)
                    foreach (StateEntity entity in ((IEnumerable)value).OfType<StateEntity>())
                        entity.Detach();
            }
        }

        private TMethodResult SafeExecuteMethod<TMethodResult>(Func<ServiceResult<TMethodResult>> method)
        {
            ServiceResult<TMethodResult> methodResult;
            string message;
            try
            {
                methodResult = method.Invoke();
                if (!methodResult.IsSuccess)
                {
                    throw new ServiceException(methodResult.ErrorMessage);
                }
                return methodResult.Result;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                if (ex.InnerException != null)
                {
                    message = ex.InnerException.Message;
                }
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(string.Format("Во время выполнения операции произошли ошибки. Свяжитесь с администратором. {0}", message));
                throw new ServiceException(message);
            }
        }

        private TMethodResult SafeExecuteMethod<TMethodResult>(Func<TMethodResult> method)
        {
            try
            {
                TMethodResult result = method.Invoke();
                DetachArguments(method.Target);
                return result;
            }
            catch (Exception ex)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(
                    string.Format("Во время выполнения операции произошли ошибки. Свяжитесь с администратором. {0}",
                    ex.Message));
                throw new ServiceException(ex.Message);
            }
        }

        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the 
        // runtime from inside the finalizer and you should not reference 
        // other objects. Only unmanaged resources can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!_disposed)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    foreach (var service in _serviceList)
                    {
                        try
                        {
                            service.Close();
                        }
                        catch
                        {
                            service.Abort();
                        }
                    }
                }
                _serviceList.Clear();

                // Note disposing has been done.
                _disposed = true;
            }
        }

        #region IAdapter Members
        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public bool IsSingle { get { return false; } }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }
        #endregion
    }
}
