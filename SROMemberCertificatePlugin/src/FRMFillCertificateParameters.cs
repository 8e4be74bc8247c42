/*
 * Dialog that collects a certificate date, a council-decision date and a certificate number, and
 * keeps the month and year at the end of the number in step with the date. The caller seeds the
 * three values through OnInitializeParams. After the dialog closes with OK or Cancel, the caller
 * reads them back through DateFrom, SolutionDate and Number, which only wrap the controls (ResultParams
 * hands them on from the dialog that the presenter shows). Every
 * change of the certificate date rewrites the end of the number, so the number the caller gets
 * depends on the order in which the values were set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SROMemberCertificatePlugin
{
    /// <summary>
    /// Form from the shared UI library whose values live only in its controls, with no separate
    /// fields for the date, decision date or number.
    /// </summary>
    public class FRMFillCertificateParameters : TelreDor.UI.Core.Forms.WinForm.BaseForm
    {
        private IContainer components;
        private Label label1;
        /// <summary>
        /// Holds the certificate number; dtpFrom_ValueChanged rewrites its text, while assigning
        /// Number does not trigger any rewrite.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbNumber;
        /// <summary>
        /// Its ValueChanged handler is attached in InitializeComponent, so assignments through
        /// DateFrom can also run dtpFrom_ValueChanged, not only user edits.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpFrom;
        /// <summary>
        /// No handler is attached here, so changing the decision date never alters the number.
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpSolutionDate;
        private Label label2;
        private Label label3;
        private Label label4;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;

        public FRMFillCertificateParameters()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the button Click handlers and dtpFrom's ValueChanged handler, so the number
        /// rewrite is active from construction onward.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMFillCertificateParameters));
            this.label1 = new Label();
            this.vtbNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.dtpFrom = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.dtpSolutionDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(225, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(152, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "Свидетельство";
            // 
            // vtbNumber
            // 
            this.vtbNumber.BackColor = Color.White;
            this.vtbNumber.BorderStyle = BorderStyle.FixedSingle;
            this.vtbNumber.Location = new Point(85, 100);
            this.vtbNumber.Name = "vtbNumber";
            this.vtbNumber.Size = new Size(299, 20);
            this.vtbNumber.TabIndex = 5;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(85, 74);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(89, 20);
            this.dtpFrom.TabIndex = 6;
            this.dtpFrom.ToDateTimePicker = null;
            this.dtpFrom.ValueChanged += new EventHandler(this.dtpFrom_ValueChanged);
            // 
            // dtpSolutionDate
            // 
            this.dtpSolutionDate.Format = DateTimePickerFormat.Short;
            this.dtpSolutionDate.Location = new Point(295, 74);
            this.dtpSolutionDate.Name = "dtpSolutionDate";
            this.dtpSolutionDate.Size = new Size(89, 20);
            this.dtpSolutionDate.TabIndex = 7;
            this.dtpSolutionDate.ToDateTimePicker = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(35, 78);
            this.label2.Name = "label2";
            this.label2.Size = new Size(36, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Дата:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(35, 102);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Номер:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(182, 77);
            this.label4.Name = "label4";
            this.label4.Size = new Size(107, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Решение совета от:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(318, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new Point(223, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FRMFillCertificateParameters
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(422, 186);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpSolutionDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.vtbNumber);
            this.Name = "FRMFillCertificateParameters";
            this.Resizeable = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ввод параметров";
            this.Controls.SetChildIndex(this.vtbNumber, 0);
            this.Controls.SetChildIndex(this.dtpFrom, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtpSolutionDate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void OnInitializeParams(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            // DateFrom must be set before Number. The date change fires dtpFrom_ValueChanged while
            // the number is still empty, so the handler returns early; in the other order, the
            // seeded number's month and year would be replaced with the seeded date's.
            DateFrom = parameterList["DateFrom"].Parse<DateTime>();
            // The order of this line relative to the others does not matter, because
            // dtpSolutionDate has no handler.
            SolutionDate = parameterList["SolutionDate"].Parse<DateTime>();
            Number = parameterList["Number"].Parse<string>();
        }

        /// <summary>
        /// Each read builds a new list from the current control values, and includes DialogResult
        /// so the caller can tell OK from Cancel.
        /// </summary>
        public override TelreDor.Common.Core.Parameters.FormParameterList ResultParams
        {
            get
            {
                return new TelreDor.Common.Core.Parameters.FormParameterList(new[]
                {
                    new TelreDor.Common.Core.Parameters.Parameter { Name = "DialogResult", Value = DialogResult },
                    new TelreDor.Common.Core.Parameters.Parameter { Name = "DateFrom", Value = DateFrom },
                    new TelreDor.Common.Core.Parameters.Parameter { Name = "SolutionDate", Value = SolutionDate },
                    new TelreDor.Common.Core.Parameters.Parameter { Name = "Number", Value = Number }
                });
            }
        }

        /// <summary>
        /// Assigning the same value as the current one may not raise ValueChanged, so the number
        /// can stay unchanged in that case.
        /// </summary>
        public DateTime DateFrom
        {
            get { return dtpFrom.Value; }
            set { dtpFrom.Value = value; }
        }

        public DateTime SolutionDate
        {
            get { return dtpSolutionDate.Value; }
            set { dtpSolutionDate.Value = value; }
        }

        public string Number
        {
            get { return vtbNumber.Text; }
            set { vtbNumber.Text = value; }
        }

        /// <summary>
        /// DialogResult is set before Close so that ResultParams reports OK afterwards.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Mirrors btnOK_Click; the values remain readable after Cancel as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Rewrites the month and year at the end of the number. If the last 7 characters split on
        /// '.' into two integers, "123/05.2023" with a June 2024 date becomes "123/06.2024".
        /// Otherwise the last 8 characters, with с, п and и removed, must split on '-' into two
        /// integers: "и05-2023" becomes "05-2023", and every occurrence of that text is replaced by
        /// "06-2024". A number shorter than 8 characters or a failed parse leaves the text
        /// unchanged, and any exception is discarded.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                var number = vtbNumber.Text;
                if(String.IsNullOrEmpty(number))
                    return;
                // The dot form needs 7 characters and the dash form needs 8, so anything shorter
                // is left alone.
                if (number.Length < 8)
                    return;
                var sub = number.Substring(number.Length - 7, 7);
                var parts = sub.Split('.');
                var month = -1;
                var year = -1;
                // With a dot among the last 7 characters, Split yields at least two parts, and
                // only the first two are examined.
                if (parts.Length < 2)
                {
                    // For example, "12-и05-2023" takes "и05-2023" and strips it to "05-2023"; the
                    // number text still contains "05-2023", so the "и" before it survives the
                    // Replace.
                    sub = number.Substring(number.Length - 8, 8);
                    sub = sub.Replace("с", "").Replace("п", "").Replace("и", "");
                    parts = sub.Split('-');
                    if (parts.Length < 2)
                        return;
                    if (!Int32.TryParse(parts[0], out month))
                        return;
                    if (!Int32.TryParse(parts[1], out year))
                        return;
                    // The month is padded to two digits and the year is written in full, so a June
                    // 2024 date gives "06-2024".
                    vtbNumber.Text = vtbNumber.Text.Replace(sub,
                        string.Format("{0:00}", dtpFrom.Value.Month) + "-" + Convert.ToString(dtpFrom.Value.Year));
                    return;
                }
                
                // The parsed month and year act only as a format check: they are neither
                // range-checked nor used afterwards. For example, "12/5.2023" yields "/5", which
                // fails to parse, so the text stays unchanged.
                if(!int.TryParse(parts[0], out month))
                    return;
                if (!int.TryParse(parts[1], out year))
                    return;
                
                // Everything before the last 7 characters is kept; if the year has other than four
                // digits, the suffix length changes and later rewrites may no longer line up.
                vtbNumber.Text = vtbNumber.Text.Substring(0,vtbNumber.Text.Length-7) + 
                    string.Format("{0:00}", dtpFrom.Value.Month) + "." + Convert.ToString(dtpFrom.Value.Year);
            }
            catch
            {}
        }
    }
}
