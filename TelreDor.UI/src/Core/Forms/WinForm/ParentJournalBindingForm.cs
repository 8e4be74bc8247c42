/*
 * Base journal form on top of ParentBindingForm with overridable settings for deleted rows: the
 * flag column IsDeleted, a gray row colour, deleted rows shown and SaveAfterOperation true. Each
 * setting takes a data source name, which these defaults ignore. The explicit interface members
 * forward the IView and IControlView event and properties to the form's own FormClosed, Name and
 * IsDisposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Dialogs;

namespace TelreDor.UI.Core.Forms.WinForm
{
    public class ParentJournalBindingForm : ParentBindingForm, IJournalContent
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ParentJournalBindingForm";
        }
        public ParentJournalBindingForm() : base()
        {
            InitializeComponent();
        }


        public virtual String DeleteColumnName
        {
            get
            {
                return "IsDeleted";
            }
        }
        public virtual Color GetDeletedRowColor(string dataSourceName)
        {
            return Color.Gray;
        }
        public virtual bool ShowDeleted(string dataSourceName)
        {
            return true;
        }

        public virtual bool SaveAfterOperation(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Handlers added through IView attach to the form's own FormClosed event, so they run when
        /// the form closes.
        /// </summary>
        event FormClosedEventHandler TelreDor.Common.Core.Interfaces.IView.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }

        string TelreDor.Common.Core.Interfaces.IControlView.Name
        {
            get { return Name; }
        }

        bool TelreDor.Common.Core.Interfaces.IControlView.IsDisposed
        {
            get { return IsDisposed; }
        }
    }
}
