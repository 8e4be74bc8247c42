namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    /// <summary>
    /// Передача описания хода операции в заставку ожидания
    /// </summary>
    /// <param name="description">Текст описания</param>
    public delegate void SplashAction(string description);
}
