/*
 * Lists result codes for creating, adding, co-signing and verifying signatures, each tagged with a
 * DescriptionAttribute holding a Russian message.
 */
using System.ComponentModel;

namespace CryptoARM.Enums
{
    /// <summary>
    /// No values are set explicitly, so members number from zero in order, and default(EErrorCode)
    /// is Success.
    /// </summary>
    public enum EErrorCode
    {
        [Description("Успех")]
        Success,
        [Description("Ошибка при создании подписи")]
        SignError,
        [Description("Ошибка при добавлении подписи")]
        AddSignError,
        /// <summary>
        /// This is a narrower case of AddSignError: the signed file holds no existing signature.
        /// </summary>
        [Description("Ошибка при добавлении подписи: в подписанном файле не обнаружено исходной подписи")]
        AddSignEmptySignersError,
        [Description("Ошибка при заверении подписи")]
        CoSignError,
        [Description("Ошибка при заверении подписи: в подписанном файле не обнаружено исходной подписи")]
        CoSignEmptySignaturesError,
        [Description("Ошибка при проверке отсоединенной подписи")]
        VerifyDetachedError,
        [Description("Ошибка при проверке присоединенной подписи")]
        VerifyAttachedError,
        [Description("Ошибка при работе с подписью. Файл с данными не найден")]
        DataFileExistsError,
        [Description("Ошибка при работе с подписью. Файл подписи не найден")]
        SignedFileExistsError
    }
}
