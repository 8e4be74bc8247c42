/*
 * Turns the VERIFYSTATUS result of a signature check into a fixed Russian message. The verify
 * methods store this message in CryptoARMCertificateStatus.VerifyStatusDescription for display.
 * Unlike the EErrorCode extension, these texts live in this switch rather than in attributes, so
 * each status that needs its own wording must have a case here.
 */
using CyleDor;

namespace CryptoARM.Enums
{
  public static class EVerifyStatusExtensions
  {
    public static string ToDescriptionString(this VERIFYSTATUS status)
    {
      // Every branch, including default, assigns val, so the method never returns null.
      string val = null;
      switch (status)
      {
        // Only VSVERIFIED maps to a message saying the signature is correct; every other listed
        // value describes a certificate, chain, revocation list or CAdES problem.
        case VERIFYSTATUS.VSVERIFIED:
          val = "Корректен";
          break;

        case VERIFYSTATUS.VSUNKNOWN:
          val = "Статус неизвестен";
          break;

        case VERIFYSTATUS.VSFAILED:
          val = "Некорректен";
          break;

        case VERIFYSTATUS.VSINVALIDCERTBLOB:
          val = "Недействительный блоб сертификата";
          break;

        case VERIFYSTATUS.VSCERTEXPIREDORNOTVALID:
          val = "Время действия сертификата истекло или еще не наступило";
          break;

        case VERIFYSTATUS.VSUNABLETOBUILDCHAIN:
          val = "Невозможно построить цепочку сертификации";
          break;

        // The revocation-list cases from here on use the abbreviation СОС for certificate
        // revocation list.
        case VERIFYSTATUS.VSNOLOCALCRL:
          val = "Не найден локальный СОС";
          break;

        case VERIFYSTATUS.VSCRLEXPIRED:
          val = "Истекло время действия СОС";
          break;

        case VERIFYSTATUS.VSCERTINCRL:
          val = "Сертфикат находится в СОС";
          break;

        case VERIFYSTATUS.VSCERTINLOCALCRL:
          val = "Сертфикат находится в локальном СОС";
          break;

        case VERIFYSTATUS.VSCERTVALIDBYLOCLCRL:
          val = "Сертификат действителен по локальному СОС";
          break;

        case VERIFYSTATUS.VSRESTRAINEDUSAGE:
          val = "Использование сертификата ограничено";
          break;

        case VERIFYSTATUS.VSRESTRAINEDBYLICENSE:
          val = "Использование сертификата запрешено лицензией";
          break;

        case VERIFYSTATUS.VSUNKNOWNREVPROVSTATUS:
          val = "Статус отзыва по Revocation Pdovider неизвестен (неверная лизензия или др.)";
          break;

        case VERIFYSTATUS.VSOCSPFAILURE:
          val = "Не удалось проверить статус сертификата по OCSP";
          break;

        // The cases from here through VSARCHIVETIMESTAMPINVALID describe enhanced CAdES
        // signatures: signer information, timestamps, and the certification path of the signing
        // certificate.
        case VERIFYSTATUS.VSSIGNINFOFAILED:
          val = "Улучшенная подпись (CAdES) содержит неверную информацию о подлинности";
          break;

        case VERIFYSTATUS.VSSIGNINGSINFOMISSING:
          val = "Не найдена информация о подписчике в улучшенной подписи (CAdES)";
          break;

        case VERIFYSTATUS.VSSIGNINGTIMESTAMPINVALID:
          val = "Улучшенная подпись (CAdES) содержит неверный штамп времени на подпись";
          break;

        case VERIFYSTATUS.VSSIGNINFOMISMATCH:
          val = "Несоответствие информации о подлинности улучшенной подписи (CAdES)";
          break;

        case VERIFYSTATUS.VSPATHBUILDINGFAILED:
          val = "Ошибка построения пути сертификации для сертификата подписи в улучшенной подписи (CAdES)";
          break;

        case VERIFYSTATUS.VSSIGNINGCERTINVALID:
          val = "Сертификат подписчика улучшенной подписи (CAdES) недействителен";
          break;

        case VERIFYSTATUS.VSPATHINVALID:
          val = "Недействителен один или несколько сертификатов цепочки (для сертификата подписи в улучшенной подписи (CAdES))";
          break;

        case VERIFYSTATUS.VSVERIFYINGASNFAILED:
          val = "Улучшенная подпись (CAdES) математически некорректна";
          break;

        case VERIFYSTATUS.VSARCHIVETIMESTAMPINVALID:
          val = "Улучшенная подпись (CAdES) содержит неверный штамп времени на доказательства подлинности";
          break;

        // Any value not listed above falls here, including an integer cast to VERIFYSTATUS that
        // matches no named member, and reads as undefined.
        default:
          val = "Неопределен";
          break;
      }
      
      return val;
    }

  }
}
