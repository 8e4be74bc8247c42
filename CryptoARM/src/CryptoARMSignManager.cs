using System;
using System.Collections.Generic;

using CryptoARM.Enums;
using CryptoARM.Views;

using CyleDor;

using System.IO;

namespace CryptoARM
{
  public static class CryptoARMSignManager
  {
    #region Подписание

    /// <summary>
    /// Подписать файл (стандартные настройки из конфигурации CSP Демонстратора).
    /// </summary>
    /// <param name="dataFileName">Файл с данными</param>
    /// <param name="signFileName">Выходной файл с подписью</param>
    public static CryptoARMOperationResult Sign(string dataFileName, string signFileName)
    {
      return Sign(CryptoARMProfileManager.GetUsedProfile(), dataFileName, signFileName, ESignType.Default);
    }

    /// <summary>
    /// Подписать файл (стандартные настройки из конфигурации CSP Демонстратора).
    /// </summary>
    /// <param name="dataFileName">Файл с данными</param>
    /// <param name="signFileName">Выходной файл с подписью</param>
    /// <param name="isDetach">(True - отсоединенная, False - присоединенная (с данными)</param>
    public static CryptoARMOperationResult Sign(string dataFileName, string signFileName, bool isDetach)
    {
      return Sign(CryptoARMProfileManager.GetUsedProfile(), dataFileName, signFileName, isDetach);
    }

    /// <summary>
    /// Подписать файл (стандартные настройки из конфигурации CSP Демонстратора).
    /// </summary>
    /// <param name="dataFileName">Файл с данными</param>
    /// <param name="signFileName">Выходной файл с подписью</param>
    /// <param name="signType">(0 - по умолчанию, 1 - отсоединенная, 2 - присоединенная (с данными)</param>
    public static CryptoARMOperationResult Sign(string dataFileName, string signFileName, ESignType signType)
    {
      return Sign(CryptoARMProfileManager.GetUsedProfile(), dataFileName, signFileName, signType);
    }

    /// <summary>
    /// Подписать файл 
    /// </summary>
    /// <param name="signData">Файл с данными и Файл результата</param>
    public static CryptoARMOperationResult Sign(V_SignData signData)
    {
      return Sign(CryptoARMProfileManager.GetUsedProfile(), signData);
    }

    /// <summary>
    /// Подписать файл.
    /// </summary>
    /// <param name="signerProfile">Профиль подписанта</param>
    /// <param name="dataFileName">Файл с данными</param>
    /// <param name="signFileName">Выходной файл с подписью</param>
    public static CryptoARMOperationResult Sign(CryptoARMProfile signerProfile, string dataFileName, string signFileName)
    {
      return Sign(signerProfile, dataFileName, signFileName, ESignType.Default);
    }

    /// <summary>
    /// Подписать файл.
    /// </summary>
    /// <param name="signerProfile">Профиль подписанта</param>
    /// <param name="dataFileName">Файл с данными</param>
    /// <param name="signFileName">Выходной файл с подписью</param>
    /// <param name="isDetach">(True - отсоединенная, False - присоединенная (с данными)</param>
    public static CryptoARMOperationResult Sign(CryptoARMProfile signerProfile, string dataFileName, string signFileName, bool isDetach)
    {
      var signType = isDetach ? ESignType.Detached : ESignType.Attached;
      return Sign(signerProfile, dataFileName, signFileName, signType);
    }

    /// <summary>
    /// Подписать файл
    /// </summary>
    /// <param name="signData">V_SignData</param>
    /// <param name="signerProfile">Профиль подписанта</param>
    public static CryptoARMOperationResult Sign(CryptoARMProfile signerProfile, V_SignData signData)
    {
      var result = new CryptoARMOperationResult();

      if (signData.IsDetach.HasValue)
      {
        // Подписать файл
        result = Sign(signerProfile, signData.DataFileName, signData.SignedFileName, signData.IsDetach == true ? true : false);

      }
      else
      {
        // Подписать файл
        result = Sign(signerProfile, signData.DataFileName, signData.SignedFileName);
      }

      // Установить код и описание ошибки подписи
      if (result != null)
      {
        signData.ErrorCode = result.ErrorCode;
        signData.ErrorMessage = result.ErrorMessage;
      }

      return result;
    }

    /// <summary>
    /// Подписать файл
    /// </summary>
    /// <param name="signerProfile">Профиль подписанта</param>
    /// <param name="dataFileName">Файл с данными</param>
    /// <param name="signFileName">Выходной файл с подписью</param>
    /// <param name="signType">(0 - по умолчанию, 1 - отсоединенная, 2 - присоединенная (с данными)</param>
    public static CryptoARMOperationResult Sign(CryptoARMProfile signerProfile, string dataFileName, string signFileName, ESignType signType)
    {
      var result = new CryptoARMOperationResult();

      if (File.Exists(dataFileName))
      {
        var profile = signerProfile.Profile;

        switch (signType)
        {
          // 1 - отсоединенная
          case ESignType.Detached:
            profile.Detach = true;
            break;

          // 2 - присоединенная (с данными)
          case ESignType.Attached:
            profile.Detach = false;
            break;
        }

        try
        {
          // Подписать файл
          var message = new PKCS7Message();
          message.Profile = profile;
          message.Load(DATA_TYPE.DT_PLAIN_DATA, dataFileName, "");
          message.Sign();
          message.Save(DATA_TYPE.DT_SIGNED_DATA, FORMAT.BASE64_TYPE, signFileName);

          message = null;
        }
        catch (Exception ex)
        {
          result.ErrorCode = (int)EErrorCode.SignError;
          result.ErrorMessage = ex.Message;
        }
      }
      else
      {
        result.ErrorCode = (int)EErrorCode.DataFileExistsError;
        result.ErrorMessage = EErrorCode.DataFileExistsError.ToDescriptionString();
      }

      return result;
    }
    
    /// <summary>
    /// Подписать файл
    /// </summary>
    /// <param name="signData">V_SignData</param>
    public static void MassSign(List<V_SignData> dataList)
    {
      var profile = CryptoARMProfileManager.GetUsedProfile();
      MassSign(profile, dataList);
    }

    /// <summary>
    /// Подписать файл
    /// </summary>
    /// <param name="signData">V_SignData</param>
    /// <param name="signerProfile">Профиль подписанта</param>
    public static void MassSign(CryptoARMProfile signerProfile, List<V_SignData> dataList)
    {
      if (dataList == null || dataList.Count == 0) return;

      foreach (var signData in dataList)
      {
        if (!File.Exists(signData.DataFileName))
        {
          signData.ErrorCode = (int)EErrorCode.DataFileExistsError;
          signData.ErrorMessage = EErrorCode.DataFileExistsError.ToDescriptionString();
          continue;
        }

        ESignType signType = signData.IsDetach.HasValue ? signData.IsDetach.Value == true ? ESignType.Detached : ESignType.Attached : ESignType.Default;

        var result = Sign(signerProfile, signData.DataFileName, signData.SignedFileName, signType);
        signData.ErrorCode = result.ErrorCode;
        signData.ErrorMessage = result.ErrorMessage;
      }
    }


    #endregion

    #region Дополнение подписи

    public static CryptoARMOperationResult AddSign(string signedFileName, string outputSignFileName)
    {
      return AddSign(CryptoARMProfileManager.GetUsedProfile(), signedFileName, outputSignFileName, null);
    }

    public static CryptoARMOperationResult AddSign(string signedFileName, string outputSignFileName, string detachedDataFileName)
    {
      return AddSign(CryptoARMProfileManager.GetUsedProfile(), signedFileName, outputSignFileName, detachedDataFileName);
    }

    public static CryptoARMOperationResult AddSign(CryptoARMProfile addSignerProfile, string signedFileName, string outputSignFileName)
    {
      return AddSign(addSignerProfile, signedFileName, outputSignFileName, null);
    }

    /// <summary>
    /// Дополнить подпись подписантом.
    /// </summary>
    /// <param name="profile">Профиль подписанта</param>
    /// <param name="signedFileName">Файл подписи</param>
    /// <param name="outputSignFileName">Выходной файл с появившейся подписью</param>
    /// <param name="detachedDataFileName">Файл данных для дополнения (NULL - присоединенная подпись, имя файла - отсоединенная подпись)</param>
    public static CryptoARMOperationResult AddSign(CryptoARMProfile addSignerProfile, string signedFileName, string outputSignFileName, string detachedDataFileName)
    {
      var result = new CryptoARMOperationResult();

      if (File.Exists(signedFileName))
      {
        if (string.IsNullOrEmpty(detachedDataFileName) || File.Exists(detachedDataFileName))
        {
          var profile = addSignerProfile.Profile;

          var message = new PKCS7Message();

          try
          {
            if (!string.IsNullOrEmpty(detachedDataFileName))
            {
              profile.Detach = true;
              message.Load(DATA_TYPE.DT_SIGNED_DATA, signedFileName, detachedDataFileName);
            }
            else
            {
              profile.Detach = false;
              message.Load(DATA_TYPE.DT_SIGNED_DATA, signedFileName, "");
            }

            if (message.Signers.Count > 0)
            {
              message.Profile = profile;
              message.Sign();
              message.Save(DATA_TYPE.DT_SIGNED_DATA, FORMAT.BASE64_TYPE, outputSignFileName);
            }
            else
            {
              result.ErrorCode = (int)EErrorCode.AddSignEmptySignersError;
              result.ErrorMessage = EErrorCode.AddSignEmptySignersError.ToDescriptionString();
            }
          }
          catch (Exception ex)
          {
            result.ErrorCode = (int)EErrorCode.AddSignError;
            result.ErrorMessage = ex.Message;
          }
          finally
          {
            message = null;
          }
        }
        else
        {
          result.ErrorCode = (int)EErrorCode.DataFileExistsError;
          result.ErrorMessage = EErrorCode.DataFileExistsError.ToDescriptionString();
        }
      }
      else
      {
        result.ErrorCode = (int)EErrorCode.SignedFileExistsError;
        result.ErrorMessage = EErrorCode.SignedFileExistsError.ToDescriptionString();
      }

      return result;
    }

    #endregion
    
    #region Соподписание

    /// <summary>
    /// Добавить соподпись подписанта.
    /// </summary>
    /// <param name="profile">Профиль подписанта</param>
    /// <param name="signedFileName">Файл подписи</param>
    /// <param name="outputSignFileName">Выходной файл с появившейся подписью</param>
    /// <param name="signatureIndex">Индекс подписи для дополнения</param>
    public static CryptoARMOperationResult CoSign(string signedFileName, string outputSignFileName, int signatureIndex)
    {
      return CoSign(CryptoARMProfileManager.GetUsedProfile(), signedFileName, outputSignFileName, signatureIndex, null);
    }

    /// <summary>
    /// Добавить соподпись подписанта.
    /// </summary>
    /// <param name="profile">Профиль подписанта</param>
    /// <param name="signedFileName">Файл подписи</param>
    /// <param name="outputSignFileName">Выходной файл с появившейся подписью</param>
    /// <param name="signatureIndex">Индекс подписи для дополнения</param>
    /// <param name="detachedDataFileName">Файл данных для дополнения (NULL - присоединенная подпись, имя файла - отсоединенная подпись)</param>
    public static CryptoARMOperationResult CoSign(string signedFileName, string outputSignFileName, int signatureIndex, string detachedDataFileName)
    {
      return CoSign(CryptoARMProfileManager.GetUsedProfile(), signedFileName, outputSignFileName, signatureIndex, detachedDataFileName);
    }

    /// <summary>
    /// Добавить соподпись подписанта.
    /// </summary>
    /// <param name="profile">Профиль подписанта</param>
    /// <param name="signedFileName">Файл подписи</param>
    /// <param name="outputSignFileName">Выходной файл с появившейся подписью</param>
    /// <param name="signatureIndex">Индекс подписи для дополнения</param>
    public static CryptoARMOperationResult CoSign(CryptoARMProfile coSignerProfile, string signedFileName, string outputSignFileName, int signatureIndex)
    {
      return CoSign(coSignerProfile, signedFileName, outputSignFileName, signatureIndex, null);
    }

    /// <summary>
    /// Добавить соподпись подписанта.
    /// </summary>
    /// <param name="profile">Профиль подписанта</param>
    /// <param name="signedFileName">Файл подписи</param>
    /// <param name="outputSignFileName">Выходной файл с появившейся подписью</param>
    /// <param name="signatureIndex">Индекс подписи для дополнения</param>
    /// <param name="detachedDataFileName">Файл данных для дополнения (NULL - присоединенная подпись, имя файла - отсоединенная подпись)</param>
    public static CryptoARMOperationResult CoSign(CryptoARMProfile coSignerProfile, string signedFileName, string outputSignFileName, int signatureIndex, string detachedDataFileName)
    {
      var result = new CryptoARMOperationResult();

      if (File.Exists(signedFileName))
      {
        if (string.IsNullOrEmpty(detachedDataFileName) || File.Exists(detachedDataFileName))
        {
          var profile = coSignerProfile.Profile;

          var message = new PKCS7Message();

          try
          {
            if (!string.IsNullOrEmpty(detachedDataFileName))
            {
              profile.Detach = true;
              message.Load(DATA_TYPE.DT_SIGNED_DATA, signedFileName, detachedDataFileName);
            }
            else
            {
              profile.Detach = false;
              message.Load(DATA_TYPE.DT_SIGNED_DATA, signedFileName, "");
            }

            if (message.Signatures.Count > 0)
            {
              message.Profile = profile;
              message.Cosign(signatureIndex);
              message.Save(DATA_TYPE.DT_SIGNED_DATA, FORMAT.BASE64_TYPE, outputSignFileName);
            }
            else
            {
              result.ErrorCode = (int)EErrorCode.CoSignEmptySignaturesError;
              result.ErrorMessage = EErrorCode.CoSignEmptySignaturesError.ToDescriptionString();
            }
          }
          catch (Exception ex)
          {
            result.ErrorCode = (int)EErrorCode.CoSignError;
            result.ErrorMessage = ex.Message;
          }
          finally
          {
            message = null;
          }
        }
        else
        {
          
          result.ErrorCode = (int)EErrorCode.DataFileExistsError;
          result.ErrorMessage = EErrorCode.DataFileExistsError.ToDescriptionString();
        }
      }
      else
      {
        result.ErrorCode = (int)EErrorCode.SignedFileExistsError;
        result.ErrorMessage = EErrorCode.SignedFileExistsError.ToDescriptionString();
      }

      return result;
    }

    #endregion

    #region Проверка подписи
    
    /// <summary>
    /// Проверить отсоединенную подпись.
    /// </summary>
    /// <param name="signedFileName">Файл подписи</param>
    /// <param name="detachedFileName">Файл с данными</param>
    public static CryptoARMOperationResult VerifyDetached(string signedFileName, string detachedDataFileName)
    {
      var result = new CryptoARMOperationResult();

      if (File.Exists(signedFileName))
      {
        if (File.Exists(detachedDataFileName))
        {
          var verifyStatuses = new List<CryptoARMCertificateStatus>();

          var message = new PKCS7Message();

          try
          {
            message.Load(DATA_TYPE.DT_SIGNED_DATA, signedFileName, detachedDataFileName);

            var signatures = message.Signatures;

            for (int i = 0; i < signatures.Count; i++)
            {
              var signature = signatures[i];
              var status = signature.Verify(VERIFYFLAG.VFVALIDONLY, "");

              var verifyStatus = new CryptoARMCertificateStatus
              {
                VerifyStatus = (int)status,
                VerifyStatusDescription = status.ToDescriptionString(),
                CertificateInfo = signature.Certificate.SubjectName,
              };

              verifyStatuses.Add(verifyStatus);
            }
          }
          catch (Exception ex)
          {
            result.ErrorCode = (int)EErrorCode.VerifyDetachedError;
            result.ErrorMessage = ex.Message;
          }
          finally
          {
            message = null;
            result.VerifyStatuses = verifyStatuses;
          }
        }
        else
        {
          result.ErrorCode = (int)EErrorCode.DataFileExistsError;
          result.ErrorMessage = EErrorCode.DataFileExistsError.ToDescriptionString();
        }
      }
      else
      {
        result.ErrorCode = (int)EErrorCode.SignedFileExistsError;
        result.ErrorMessage = EErrorCode.SignedFileExistsError.ToDescriptionString();
      }
      
      return result;
    }

    /// <summary>
    /// Проверить присоединенную подпись.
    /// </summary>
    /// <param name="signedFileName">Файл подписи</param>
    public static CryptoARMOperationResult VerifyAttached(string signedFileName)
    {
      return VerifyAttached(signedFileName, null);
    }

    /// <summary>
    /// Проверить присоединенную подпись.
    /// </summary>
    /// <param name="signedFileName">Файл подписи</param>
    /// <param name="outputDataFileName">Выходной файл данных (забирает данные из присоединенной подписи)</param>
    public static CryptoARMOperationResult VerifyAttached(string signedFileName, string outputDataFileName)
    {
      var result = new CryptoARMOperationResult();

      if (File.Exists(signedFileName))
      {
        var verifyStatuses = new List<CryptoARMCertificateStatus>();

        var message = new PKCS7Message();

        try
        {
          message.Load(DATA_TYPE.DT_SIGNED_DATA, signedFileName, "");

          var signatures = message.Signatures;

          for (int i = 0; i < signatures.Count; i++)
          {
            var signature = signatures[i];
            var status = signature.Verify(VERIFYFLAG.VFVALIDONLY, "");

            var verifyStatus = new CryptoARMCertificateStatus
            {
              VerifyStatus = (int)status,
              VerifyStatusDescription = status.ToDescriptionString(),
              CertificateInfo = signature.Certificate.SubjectName,
            };

            verifyStatuses.Add(verifyStatus);
          }
          // Передать в выходной файл данные
          if (!string.IsNullOrEmpty(outputDataFileName))
            message.Save(DATA_TYPE.DT_PLAIN_DATA, FORMAT.BASE64_TYPE, outputDataFileName);
        }
        catch (Exception ex)
        {
          result.ErrorCode = (int)EErrorCode.VerifyAttachedError;
          result.ErrorMessage = ex.Message;
        }
        finally
        {
          message = null;
          result.VerifyStatuses = verifyStatuses;
        }
      }
      else
      {
        result.ErrorCode = (int)EErrorCode.SignedFileExistsError;
        result.ErrorMessage = EErrorCode.SignedFileExistsError.ToDescriptionString();
      }

      return result;
    }

    #endregion

  }
}
