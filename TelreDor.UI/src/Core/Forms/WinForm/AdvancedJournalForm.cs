namespace TelreDor.UI.Core.Forms.WinForm
{
    /// <summary>
    /// Журнал: список с отбором, у которого панель данных по умолчанию показывает все действия
    /// (добавить, копировать, изменить, удалить, сохранить, обновить, ввод на основании)
    /// </summary>
    public class AdvancedJournalForm : ListBindingForm
    {
        public AdvancedJournalForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.CopyVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.EditVisible = true;
            this.dataToolbar.EnterOnBasisVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            // 
            // AdvancedJournalForm
            // 
            this.Name = "AdvancedJournalForm";
            this.Text = "AdvancedJournalForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
