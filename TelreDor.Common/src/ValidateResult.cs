/*
 * Builds a tree of validation outcomes, where each node has its own outcome and message plus child
 * results added through the Add methods. Result reports the largest outcome in the tree.
 * GetCriticalMessages and GetWarningMessages join messages depth-first, in the order the children
 * were added. The bool operators treat anything other than NotSuccess as passing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TelreDor.Common.Core.Enums;

namespace TelreDor.Common
{
    public class ValidateResult
    {
        private ValidateType _result;

        private string _errorMessage;

        List<ValidateResult> _resultList = new List<ValidateResult>();

        public ValidateResult()
        {
            _result = ValidateType.Success;
            ViewResult = true;
        }

        public ValidateResult(ValidateType result, string errorMessage)
        {
            _result = result;
            _errorMessage = errorMessage;
            // Each message ends with a line break so that joined messages fall on separate lines;
            // "a" becomes "a\r\n".
            if (!string.IsNullOrEmpty(_errorMessage) && !_errorMessage.EndsWith("\r\n"))
                _errorMessage += "\r\n";
            ViewResult = true;
        }

        public string DataSourceName { get; set; }

        /// <summary>
        /// DefaultValue is only metadata; the constructors are what set true.
        /// </summary>
        [DefaultValue(true)]
        public bool ViewResult { get; set; }

        public ValidateType Result
        {
            get
            {
                // With children, the getter raises the stored _result to the largest child Result
                // by enum order, stopping early at NotSuccess, and keeps it raised. A lower value
                // from the setter is raised again on the next read.
                if (_resultList.Count > 0)
                {
                    ValidateType result = ValidateType.Success;
                    foreach(ValidateResult valRes in _resultList)
                    {
                        if (valRes.Result > result)
                            result = valRes.Result;

                        if (result == ValidateType.NotSuccess)
                            break;
                    }

                    if (_result < result)
                        _result = result;
                }

                return _result;
            }
            set { _result = value; }
        }

        public void AddWarningResult(string errorMessage)
        {
            _resultList.Add(new ValidateResult(ValidateType.Warnings, errorMessage));
        }

        public void AddErrorResult()
        {
            _resultList.Add(new ValidateResult(ValidateType.NotSuccess, string.Empty));
        }

        public void AddErrorResult(string errorMessage)
        {
            _resultList.Add(new ValidateResult(ValidateType.NotSuccess, errorMessage));
        }

        public void AddResult(ValidateResult result)
        {
            _resultList.Add(result);
        }

        public string GetCriticalMessages()
        {
            if(_resultList.Count > 0)
            {
                // Reads the field, not Result, so the node's own message counts only if _result is
                // NotSuccess at this moment, which an earlier Result read may have caused.
                string res = _result == ValidateType.NotSuccess ? _errorMessage : string.Empty;
                foreach (var resValue in _resultList)
                {
                    res += resValue.GetCriticalMessages();
                }
                return res;
            }

            if (_result == ValidateType.NotSuccess)
                return _errorMessage;
            return string.Empty;
        }

        public string GetWarningMessages()
        {
            // Once children exist, the node's own warning message is left out and only the
            // children's warnings are collected.
            if (_resultList.Count > 0)
            {
                string res = string.Empty;
                foreach (var resValue in _resultList)
                {
                    res += resValue.GetWarningMessages();
                }
                return res;
            }

            if (_result == ValidateType.Warnings)
                return _errorMessage;
            return string.Empty;
        }

        public static bool operator == (bool operator1, ValidateResult operator2)
        {
            // true == r holds whenever r.Result is not NotSuccess, Warnings included; a null r
            // throws.
            return operator1 == (operator2.Result != ValidateType.NotSuccess);
        }

        public static bool operator != (bool operator1, ValidateResult operator2)
        {
            return !(operator1 == operator2);
        } 

        public static explicit operator bool(ValidateResult result)
        {
            return result.Result != ValidateType.NotSuccess;
        }
        
    }
}
