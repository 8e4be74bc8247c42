namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers
{
    /// <summary>
    /// Элемент выбора для экспорта: диапазон, описание и имя свойства/источника данных.
    /// </summary>
    public class ExportKeyValue
    {
        public ExportKeyValue(string range, string description, string name)
        {
            Range = range;
            Description = description;
            Name = name;
        }

        public string Range { get; private set; }
        public string Description { get; private set; }
        public string Name { get; private set; }
    }
}
