namespace TelreDor.Common.Core.Enums
{
    public enum TransferStateEnum
    {
        /// <summary>Ничего не делаем</summary>
        None,
        /// <summary>Начало передачи</summary>
        BeginTransfer,
        /// <summary>Ошибка передачи</summary>
        ErrorTransfer,
        /// <summary>Изменение процента передачи</summary>
        PercentChanged,
        /// <summary>Проверка хэшэй</summary>
        FileHashComprare,
        /// <summary>Ошибка проверки хэшэй</summary>
        FileHashComprareError,
        /// <summary>Завершение передачи</summary>
        EndTransfer,
        MissingDownloadTransfer,
        MissingUploadTransfer,
        /// <summary>Передача отменена</summary>
        Cancel,
        /// <summary>Передача приостановлена</summary>
        Pause,
        /// <summary>Ожидается подтверждение перезаписи файла</summary>
        ConfirmOverwrite,
    }
}
