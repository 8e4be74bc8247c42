/*
 * Wraps a call's result with a success flag and error text for transfer as a data contract. A new
 * instance counts as successful until ErrorMessage is assigned.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.Common
{
    [DataContract]
    public class ServiceResult<T>
    {
        private string _errorMessage;

        [DataMember]
        public bool IsSuccess { get; set; }

        [DataMember]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            // Any assignment, even null or empty, marks the result as failed, and a later
            // IsSuccess = true overrides it.
            set
            {
                _errorMessage = value;
                IsSuccess = false;
            }
        }

        /// <summary>
        /// Невозможно сделать datamember для того чтобы пробросить ошибку наверх для этого существуеет errormessage
        /// <example>serviceResult.Exception.ShowError()</example>
        /// </summary>
        public Exception Exception { get; set; }

        [DataMember]
        public object Tag { get; set; }

        [DataMember]
        public T Result { get; set; }

        public ServiceResult()
        {
            IsSuccess = true;
        }
    }
}
