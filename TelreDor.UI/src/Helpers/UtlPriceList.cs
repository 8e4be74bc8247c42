/*
 * Static helpers for price-list grids and their bound rows. The ReadOnly methods lock chosen cells
 * and hide combo drop-downs on rows whose bound item has a positive integer Id or an Id that
 * cannot be read, so rows with an Id of zero or less stay editable. The Format methods apply a
 * numeric style and a digit mask to chosen columns. VerifiedDoc checks every row of a price list
 * by reading properties through reflection and collects all problems into one message.
 * ActivatorForm reuses an open form of a given type or creates one, and the static lists supply
 * fixed choices for period and category combos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;

namespace TelreDor.UI.Helpers
{
    public static class UtlPriceList
    {
        /// <summary>
        /// Columns are found by their DataPropertyName, compared without regard to case, so callers
        /// pass bound property names rather than column names.
        /// </summary>
        public static void SetReadOnlyComboColumnsFromProp(DataGridView gridView, string[] dataPropNames)
        {
            string colName;
            foreach (DataGridViewRow row in gridView.Rows)
            {
                colName = "";
                // Rows that IsRowModified rejects, those with an Id of zero or less, are left
                // untouched.
                if (IsRowModified(row))
                {
                    foreach (string name in dataPropNames)
                    {
                        
                        // A property with no matching column is skipped. FindColName resets
                        // colName on each call, so a stale name from a previous match is never
                        // reused.
                        if (FindColName(gridView, name, ref colName))
                        {
                            // Any exception while locking a cell is swallowed, and the loop moves
                            // on to the next name.
                            try
                            {
                                row.Cells[colName].ReadOnly = true;

                                // DisplayStyle Nothing hides the drop-down button, so the locked
                                // combo looks like plain text.
                                if (row.Cells[colName] is DataGridViewComboBoxCell)
                                    (row.Cells[colName] as DataGridViewComboBoxCell).DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                            }
                            catch (Exception)
                            {
                                
                            }
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first column whose DataPropertyName equals propName, ignoring case. When
        /// nothing matches, colname is left empty and false is returned.
        /// </summary>
        private static bool FindColName(DataGridView gridView, string propName, ref string colname)
        {
            colname = "";
            foreach (DataGridViewColumn col in gridView.Columns)
            {
                if (col.DataPropertyName.ToLower() == propName.ToLower())
                {
                    colname = col.Name;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Locks cells the same way as SetReadOnlyComboColumnsFromProp, but the names are column
        /// names. An unknown name makes the cell indexer throw, which is caught, and that name is
        /// skipped.
        /// </summary>
        public static void SetReadOnlyComboColumns(DataGridView gridView, string[] colnames)
        {
            foreach (DataGridViewRow row in gridView.Rows)
            {
                if (IsRowModified(row))
                {
                    foreach (string name in colnames)
                    {
                        try
                        {
                            row.Cells[name].ReadOnly = true;

                            if (row.Cells[name] is DataGridViewComboBoxCell)
                                (row.Cells[name] as DataGridViewComboBoxCell).DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides by the bound item's Id. It finds the first property named "id" in any letter
        /// case and returns true unless the value parses as an int of zero or less. For example, Id
        /// 0 gives false, Id 15 gives true, and a Guid Id fails TryParse and gives true.
        /// </summary>
        private static bool IsRowModified(DataGridViewRow row)
        {
            try
            {
                var props = TypeDescriptor.GetProperties(row.DataBoundItem);
                object value = null;
                foreach (PropertyDescriptor prop in props)
                {
                    if (prop.Name.ToLower() == "id")
                    {
                        value = prop.GetValue(row.DataBoundItem);
                        break;
                    }
                }
                var intvalue = -1;
                // With no Id property, value stays null, ToString throws and the catch returns
                // true, so such rows are treated as saved.
                if (int.TryParse(value.ToString(), out intvalue))
                    return intvalue > 0;

                return true;
            }
            catch (Exception)
            {
                return true;
            }
            
            
        }

        /// <summary>
        /// Formats columns chosen by Name: right alignment, format "N" plus rubznak decimal places,
        /// and for a MaskedTextBoxColumn a mask of maxnumber nines followed by ".00". For example,
        /// rubznak 2 and maxnumber 6 give format N2 and mask "999999.00". Any exception silently
        /// stops the remaining columns.
        /// </summary>
        public static void SetColumnFormat(DataGridView gridView, int rubznak, int maxnumber, string[] colnames)
        {
            try
            {
                // One style instance is built and assigned to every matching column.
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.Alignment = DataGridViewContentAlignment.MiddleRight;
                style.Format = String.Format("N{0}", rubznak);

                foreach (DataGridViewColumn col in gridView.Columns)
                {
                    if (Array.IndexOf(colnames, col.Name) > -1)
                    {
                        col.DefaultCellStyle = style;

                        if (col is MaskedTextBoxColumn)
                            (col as MaskedTextBoxColumn).Mask = new string('9', maxnumber) + ".00";
                    }
                }
            }
            catch (Exception)
            {
                
            }
            
        }

        /// <summary>
        /// Works like SetColumnFormat, but columns are matched by DataPropertyName. Array.IndexOf
        /// compares case-sensitively, unlike FindColName.
        /// </summary>
        public static void SetColumnFormatWithProperties(DataGridView gridView, int rubznak, int maxnumber, string[] datapropnames)
        {
            try
            {
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.Alignment = DataGridViewContentAlignment.MiddleRight;
                style.Format = String.Format("N{0}", rubznak);

                foreach (DataGridViewColumn col in gridView.Columns)
                {
                    if (Array.IndexOf(datapropnames, col.DataPropertyName ) > -1)
                    {
                        col.DefaultCellStyle = style;

                        if (col is MaskedTextBoxColumn)
                            (col as MaskedTextBoxColumn).Mask = new string('9', maxnumber) + ".00";
                    }
                }
            }
            catch (Exception)
            {
                
            }

        }

        public static Form ActivatorForm(Type frmType)
        {
            // Only Form subclasses are handled; any other type returns null without creating
            // anything.
            if (frmType.IsSubclassOf(typeof(Form)))
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    // The type must match exactly, so an open form of a derived type is not
                    // reused.
                    if (openForm.GetType().Equals(frmType))
                    {
                        // A minimized form is activated and maximized. A form in any other state
                        // keeps its size and is only brought to the front.
                        if (openForm.WindowState == FormWindowState.Minimized)
                        {
                            openForm.Activate();
                            openForm.WindowState = FormWindowState.Maximized;
                        }
                        openForm.BringToFront();

                        return openForm;
                    }
                }
                // When no instance is open, a new one is created through its public parameterless
                // constructor and shown modelessly.
                var frm = (Form)Activator.CreateInstance(frmType);
                frm.Show();
                return frm;
            }
            return null;
        }

        /// <summary>
        /// Проверка прейскуранта перед сохранением
        /// </summary>
        /// <param name="price"></param>
        /// <param name="errmsg"></param>
        /// <returns></returns>
        public static bool VerifiedDoc(IBindingList price, ref string errmsg, bool withDayNight = false)
        {
            // Every row is checked even after a failure, so the message lists all problems at
            // once. Row numbers in the messages are zero-based list indices.
            errmsg = "";
            var listError = new List<string>();
            bool Cond = true;
            int indx = -1;
            object row = null;
            decimal n = 0;
            
            for (int i = 0; i < price.Count; i++)
            {
                row = price[i];
                indx = i;

                // Values come from GetValue, so a missing property counts the same as a null
                // value.
                var obj = GetValue(row, "CurrencyTypeId");
                // CurrencyTypeId fails when it is null or when its text parses to 0. Text that is
                // not a valid short throws out of the method.
                if (obj == null)
                {
                    listError.Add(string.Format("значение валюты не задано(в строке №{0})", indx));
                    Cond = false;
                }
                else if (short.Parse(obj.ToString()) == 0)
                {
                    listError.Add(string.Format(" значение валюты не задано (в строке №{0})", indx));
                    Cond = false;
                }

                obj = GetValue(row, "PriceNetto");
                if (obj == null)
                {
                    listError.Add(string.Format(" значение цена нетто не задано (в строке №{0})", indx));
                    Cond = false;
                }

                obj = GetValue(row, "PriceBrutto");
                if (obj == null)
                {
                    listError.Add(string.Format("значение цена брутто не задано (в строке №{0})", indx));
                    Cond = false;
                }

                obj = GetValue(row, "ProfitPercent");
                // Parse errors here and in the date and DayNight reads are not caught and leave
                // the method as exceptions.
                n = obj == null ? 0 : decimal.Parse(obj.ToString());
                if (obj == null)
                {
                    listError.Add(string.Format("значение процента прибыли не задано (в строке №{0})", indx));
                    Cond = false;
                }

                obj = GetValue(row, "IsFixUpcharge");
                if (obj == null)
                {
                    listError.Add(string.Format("значение фиксир прибыли не задано (в строке №{0})", indx));
                    Cond = false;
                }


                obj = GetValue(row, "BeginDate");
                // A missing BeginDate becomes DateTime.MinValue, which the 1980 floor then reports
                // as not set.
                var beginDate = obj == null ? DateTime.MinValue : DateTime.Parse(obj.ToString());

                if (beginDate < new DateTime(1980, 1, 1))
                {
                    listError.Add(string.Format("значение Дата с  не задано (в строке №{0})", indx));
                    Cond = false;
                }


                obj = GetValue(row, "EndDate");
                var endDate = obj == null ? DateTime.MinValue : DateTime.Parse(obj.ToString());

                if (endDate < new DateTime(1980, 1, 1))
                {
                    listError.Add(string.Format("значение Дата по не задано (в строке №{0})", indx));
                    Cond = false;
                }

                // A missing EndDate is also MinValue, so a row with a valid BeginDate and no
                // EndDate gets both the empty-date error and the order error.
                if (beginDate > endDate)
                {
                    listError.Add(string.Format("значение Дата с  не может быть больше Даты по (в строке №{0})", indx));
                    Cond = false;
                }

                obj = GetValue(row, "DaysOfWeek");
                var days = obj == null ? "" : obj.ToString();
                // An empty string counts the same as a missing value.
                if (string.IsNullOrEmpty(days))
                {
                    listError.Add(string.Format("значение Дней  не задано (в строке №{0})", indx));
                    Cond = false;
                }

                if (withDayNight)
                {
                    obj = GetValue(row, "DayNight");
                    // Checked only when withDayNight is set. A missing value becomes -1 and fails,
                    // while 0 and above pass.
                    n = obj == null ? -1 : int.Parse(obj.ToString());
                    if (n < 0)
                    {
                        listError.Add(string.Format("значение Цена за не задана (в строке №{0})", indx));
                        Cond = false;
                    }
                }

            }

            if (!Cond)
                errmsg = "\nСохранение невозможно. Исправьте следующие ошибки:\n" + string.Join("\n", listError.ToArray()) + "\n";

            return Cond;
        }

        /// <summary>
        /// Looks up a public property by exact name on the row's runtime type. A missing property
        /// yields null rather than an exception.
        /// </summary>
        private static  object GetValue(object row, string name)
        {
            var prop = row.GetType().GetProperty(name);

            if (prop == null)
                return null;
            
            return prop.GetValue(row, null);
        }

        /// <summary>
        /// The item type for the period lists, where id is the stored value and Name the shown
        /// text. ShortPeriodlist below is AllPeriodlist without id 1.
        /// </summary>
        public class Period
        {
            public int id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Вариант 1 - для всей таблицы целиком (все то же и так же для Full_Load из базы)
        /// </summary>
        public static List<Period> AllPeriodlist = new List<Period>()
                {
                    new Period(){id = 0, Name ="День"},
                    new Period(){id = 1,Name="Ночь"},
                    new Period(){id = 2,Name="Период"}
                };

        /// <summary>
        /// Вариант 2 - для выбранного пакета в строке при добавлении строки
        /// </summary>
        public static List<Period> ShortPeriodlist = new List<Period>()
                {
                    new Period(){id = 0, Name ="День"},
                    new Period(){id = 2,Name="Период"}
                };


        /// <summary>
        /// The item type for Sexlist, with the same id and Name shape as Period.
        /// </summary>
        public class Sex
        {
            public int id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Six fixed entries with ids 0 to 5. Ids 0–2 end in М, and ids 3–5 repeat the same three
        /// prefixes ending in Ж. Like the period lists, it is a public static mutable list shared
        /// by every caller.
        /// </summary>
        public static List<Sex> Sexlist = new List<Sex>()
                {
                    new Sex(){id = 0, Name ="Взр-М"},
                    new Sex(){id = 1,Name="Реб-М"},
                    new Sex(){id = 2,Name="Инф-М"},
                    new Sex(){id = 3,Name="Взр-Ж"},
                    new Sex(){id = 4,Name="Реб-Ж"},
                    new Sex(){id = 5,Name="Инф-Ж"}
                };

    }
}
