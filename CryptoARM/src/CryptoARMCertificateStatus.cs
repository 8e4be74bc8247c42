namespace CryptoARM
{
  public class CryptoARMCertificateStatus
  {
    /// <summary>
    /// Статус проверки
    /// </summary>
    public int VerifyStatus { get; set; }

    /// <summary>
    /// Описание статуса проверки
    /// </summary>
    public string VerifyStatusDescription { get; set; }

    /// <summary>
    /// Информация о сертификате
    /// </summary>
    public string CertificateInfo { get; set; }
  }
}
