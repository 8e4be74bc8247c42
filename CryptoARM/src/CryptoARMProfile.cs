using CyleDor;

namespace CryptoARM
{
  /// <summary>
  /// Профиль
  /// </summary>
  public class CryptoARMProfile
  {
    /// <summary>
    /// Профиль
    /// </summary>
    public Profile Profile { get; set; }

    /// <summary>
    /// Профиль по умолчанию
    /// </summary>
    public bool IsDefault { get; set; }

    /// <summary>
    /// Используемый профиль
    /// </summary>
    public bool IsUsed { get; set; }

    /// <summary>
    /// Информация о сертификате
    /// </summary>
    public string CertificateInfo
    {
      get
      {
        var profile = this.Profile;
        var certificate = profile.GetCertificate(CERTTYPE.CERT_FOR_SIGN) as Certificate;

        return string.Format("{0}; Действует с {1} по {2}", certificate.SubjectName, certificate.ValidFrom.ToShortDateString(), certificate.ValidTo.ToShortDateString());
      }
    }

    /// <summary>
    /// Отсоединенная подпись
    /// </summary>
    public bool IsDetach
    {
      get
      {
        var profile = this.Profile;
        return profile.Detach;
      }
    }
  }
}
