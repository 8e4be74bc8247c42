/*
 * Keeps one attached-document list per pair of document stereotype and row id, each with an opened
 * or closed status. OpenContext registers a pair or reopens a closed one, and throws when the pair
 * is already open. SaveContext stores a list only for a pair that is already registered,
 * CloseContext marks a pair closed but keeps its data, and ResetContext removes it.
 * BindEmptyContext moves the entry kept under row id 0 to a given row id.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.WCFServer.DAL;

namespace TelreDor.UI.Adapters
{
    public class LinkedDocumentsContext : IAdapter, IDisposable
    {
        #region Fields

        private IMainPresenter _presenter;
        
        /// <summary>
        /// Keys compare by value, so a new key built from the same stereotype and row id finds the
        /// existing entry.
        /// </summary>
        private readonly Dictionary<LinkedDocumentsContextKey, LinkedDocumentsContextData> _linkedDocumentSources =
            new Dictionary<LinkedDocumentsContextKey, LinkedDocumentsContextData>();

        #endregion

        #region ContextDataServices

        /// <summary>
        /// Returns null both when the pair was never registered and when no list has been saved for
        /// it yet. A closed context still returns its list.
        /// </summary>
        public ListContentData<T_Main_FileHeader> this[DocumentStereotypes stereotype, int rowId]
        {
            get
            {
                var key = new LinkedDocumentsContextKey(stereotype, rowId);
                
                if (_linkedDocumentSources.ContainsKey(key))
                    return _linkedDocumentSources[key].LinkedDocumentSource;

                return null;
            }
        }

        public void OpenContext(DocumentStereotypes stereotype, int rowId)
        {
            // A new entry starts opened, with no list.
            OpenContext(stereotype, rowId, new LinkedDocumentsContextData{ContextStatus = LinkedDocumentsContextStatus.Opened});
        }

        public void CloseContext(DocumentStereotypes stereotype, int rowId)
        {
            var key = new LinkedDocumentsContextKey(stereotype, rowId);
            
            // Unknown pairs are ignored, so closing twice, or closing a pair that was never
            // opened, does nothing.
            if (!_linkedDocumentSources.ContainsKey(key))
                return;

            _linkedDocumentSources[key].ContextStatus = LinkedDocumentsContextStatus.Closed;
        }

        public void SaveContext(
            DocumentStereotypes stereotype, int rowId, ListContentData<T_Main_FileHeader> dataSource)
        {
            var key = new LinkedDocumentsContextKey(stereotype, rowId);

            // A list saved for a pair that was never opened is silently dropped, so OpenContext
            // must come first.
            if (!_linkedDocumentSources.ContainsKey(key))
                return;

            _linkedDocumentSources[key].LinkedDocumentSource = dataSource;
        }

        public void ResetContext(DocumentStereotypes stereotype, int rowId)
        {
            var key = new LinkedDocumentsContextKey(stereotype, rowId);
            
            if (!_linkedDocumentSources.ContainsKey(key))
                return;

            _linkedDocumentSources.Remove(key);
        }

        public void BindEmptyContext(DocumentStereotypes stereotype, int rowId)
        {
            // Reads the entry under row id 0, not under rowId, and does nothing if there is none.
            var key = new LinkedDocumentsContextKey(stereotype, 0);
            
            if (!_linkedDocumentSources.ContainsKey(key))
                return;

            var dataContext = _linkedDocumentSources[key];

            // The row-0 entry is removed before the move. If rowId already holds an open entry,
            // OpenContext then throws and the row-0 data is gone. If rowId holds a closed entry,
            // that entry is only reopened and the moved data is dropped.
            ResetContext(stereotype, 0);
            OpenContext(stereotype, rowId, dataContext);
        }

        public bool IsContextOpened(DocumentStereotypes stereotype, int rowId)
        {
            LinkedDocumentsContextKey key = new LinkedDocumentsContextKey(stereotype, rowId); 
            
            // A missing pair and a closed pair both give false.
            if (_linkedDocumentSources.ContainsKey(key)
                && _linkedDocumentSources[key].ContextStatus == LinkedDocumentsContextStatus.Opened)
                return true;
            
            return false;
        }

        private void OpenContext( DocumentStereotypes stereotype, int rowId, LinkedDocumentsContextData contextData)
        {
            LinkedDocumentsContextKey key = new LinkedDocumentsContextKey(stereotype, rowId);

            if (_linkedDocumentSources.ContainsKey(key))
            {
                // A second open of the same pair is an error. A closed pair is reopened in place,
                // keeping its old list and ignoring contextData.
                if (_linkedDocumentSources[key].ContextStatus == LinkedDocumentsContextStatus.Opened)
                    throw new ApplicationException("Не возможно открыть несколько контекстов данных прикрепленных документов для одного стереотипа.");
                
                _linkedDocumentSources[key].ContextStatus = LinkedDocumentsContextStatus.Opened;
                
                return;
            }

            // The passed object is stored as it is, with whatever status and list it carries.
            _linkedDocumentSources.Add(key, contextData);
        }
        
        #endregion

        #region IAdapter Members

        public void Dispose()
        {
        }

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

        #endregion

        #region Internal Entities
        
        internal class LinkedDocumentsContextData
        {
            #region ContentAdaptersServices

            public ListContentData<T_Main_FileHeader> LinkedDocumentSource { get; set; }

            #endregion

            public LinkedDocumentsContextStatus ContextStatus { get; set; }
        }

        /// <summary>
        /// Stereotype and RowId have public setters, and they must not change while a key is in the
        /// dictionary, because its hash bucket would no longer match.
        /// </summary>
        internal class LinkedDocumentsContextKey
        {
            #region Constructors

            public LinkedDocumentsContextKey(DocumentStereotypes stereotype, int rowId)
            {
                Stereotype = stereotype;
                RowId = rowId;
            }

            #endregion

            #region Properties

            public DocumentStereotypes Stereotype { get; set; }

            public int RowId { get; set; }

            #endregion

            #region Equality Members

            public bool Equals(LinkedDocumentsContextKey other)
            {
                if (ReferenceEquals(null, other)) return false;
                if (ReferenceEquals(this, other)) return true;
                // The static two-argument Equals boxes both enum values and compares them by
                // value.
                return Equals(other.Stereotype, Stereotype) && other.RowId == RowId;
            }

            #endregion

            #region Object Overrides

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != typeof (LinkedDocumentsContextKey)) return false;
                return Equals((LinkedDocumentsContextKey) obj);
            }

            public override int GetHashCode()
            {
                // For example, if Stereotype hashes to 3 and RowId is 5, the hash is (3*397)^5 =
                // 1191^5 = 1186.
                return (Stereotype.GetHashCode()*397) ^ RowId;
            }

            #endregion
        }

        #endregion
    }
}
