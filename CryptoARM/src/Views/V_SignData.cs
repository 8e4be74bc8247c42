using CyleDor;

namespace CryptoARM.Views
{
  public class V_SignData
  {
    /// <summary>
    /// Id в БД
    /// </summary>
    public int EntityId { get; set; }

    /// <summary>
    /// Guid в БД
    /// </summary>
    public System.Guid EntityGid { get; set; }
    
    /// <summary>
    /// Файл данных
    /// </summary>
    public string DataFileName { get; set; }
    
    /// <summary>
    /// Файл подписи
    /// </summary>
    public string SignedFileName { get; set; }
    
    /// <summary>
    /// Тип подписи: 1 - отсоединенная, 0 - присоединенная
    /// </summary>
    public bool? IsDetach { get; set; }
    
    /// <summary>
    /// Код ошибки
    /// </summary>
    public int ErrorCode { get; set; }
    
    /// <summary>
    /// Описание ошибки
    /// </summary>
    public string ErrorMessage { get; set; }
  }
}
