/*
 * Carries the outcome of a signing or verification call: an error code, its message and a list of
 * per-signature certificate statuses. The parameterless and two-argument constructors start with
 * an empty status list, so callers can add to it without a null check. The three-argument
 * constructor stores the reference it is given as is, so that list may be null or shared with the
 * caller.
 */
using System.Collections.Generic;

namespace CryptoARM
{
  public class CryptoARMOperationResult
  {
    private int _errorCode;
    private string _errorMessage;
    private List<CryptoARMCertificateStatus> _verifyStatuses;

    /// <summary>
    /// Код ошибки
    /// </summary>
    public int ErrorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    /// <summary>
    /// Описание ошибки
    /// </summary>
    public string ErrorMessage
    {
      get { return _errorMessage; }
      set { _errorMessage = value; }
    }

    /// <summary>
    /// Список проверок сертификатов
    /// </summary>
    public List<CryptoARMCertificateStatus> VerifyStatuses
    {
      get { return _verifyStatuses; }
      set { _verifyStatuses = value; }
    }

    public CryptoARMOperationResult()
    {
      // A zero code with a null message is what the sign manager's methods return when none of
      // their error branches sets a code.
      _errorCode = 0;
      _errorMessage = null;
      _verifyStatuses = new List<CryptoARMCertificateStatus>();
    }

    public CryptoARMOperationResult(int errorCode, string errorMessage)
    {
      _errorCode = errorCode;
      _errorMessage = errorMessage;
      _verifyStatuses = new List<CryptoARMCertificateStatus>();
    }

    public CryptoARMOperationResult(int errorCode, string errorMessage, List<CryptoARMCertificateStatus> verifyStatuses)
    {
      _errorCode = errorCode;
      _errorMessage = errorMessage;
      _verifyStatuses = verifyStatuses;
    }
  }
}
