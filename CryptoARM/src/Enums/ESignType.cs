namespace CryptoARM.Enums
{
    /// <summary>
    /// Типы подписей
    /// </summary>
    public enum ESignType
    {
        Default,
        /// <summary>
        /// Отсоединенная подпись
        /// </summary>
        Detached,
        /// <summary>
        /// Присоединенная подпись
        /// </summary>
        Attached
    }
}
