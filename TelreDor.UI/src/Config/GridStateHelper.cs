/*
 * Saves and restores grid column layouts in an XML settings file through ConfigInfo. Each grid
 * gets a section, and each column gets entries keyed by its column index. The file is chosen once
 * in a constructor: it is given directly, derived from the type of the form that holds a control,
 * or built from a ConfigType name. Saving and restoring each come in three forms: a single
 * DataGridView, a single IGridView, or a control tree walked recursively, where each grid found
 * uses its control Name as the section name. Every save method writes its entries and then calls
 * Save, while the restore methods only read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Interfaces;

namespace TelreDor.UI.Config
{
	public class GridStateHelper
	{
		/// <summary>
		/// Backs every read and write, and stays bound to one file for the helper's lifetime, since
		/// no method replaces it.
		/// </summary>
		private ConfigInfo config;

		public GridStateHelper(string fileName)
		{
			config=new ConfigInfo(fileName);
		}

		/// <summary>
		/// The control must already sit on a form, because FindForm returns null otherwise and the
		/// constructor throws. Build this helper only after the control has been added to its form.
		/// All instances of one form type share one file.
		/// </summary>
		public GridStateHelper(Control control)
		{
			Form form = control.FindForm();
			if(form==null) throw new NullReferenceException("Cannot find grid views parent form.");
			config=new ConfigInfo(FileName(form.GetType()));
		}

		/// <summary>
		/// The layout file of a form type: its GUID, or its name where the runtime (Mono) gives every type the empty GUID
		/// </summary>
		public static string FileName(Type formType)
		{
			// For example, a form type with a non-empty GUID gives the GUID string followed by
			// .xml, while a type Ns.OrdersForm with the empty GUID gives Ns.OrdersForm.xml.
			return (formType.GUID != Guid.Empty ? formType.GUID.ToString() : formType.FullName) + ".xml";
		}

        public GridStateHelper(ConfigType conftype)
        {
            // Enum.GetName gives the member name, so a member Main yields the fixed prefix
            // followed by .GridMain.xml. A value not defined in the enum gives null, which
            // concatenates as empty and leaves .Grid.xml after the prefix.
            string type = Enum.GetName(typeof(ConfigType), conftype);
            string fname = "ololo" + ".Grid"+type+".xml";
            config = new ConfigInfo(fname);
        }

		public void SaveLayOut(DataGridView gridView, string sectionName)
		{
			// Columns.Count is written so that the DataGridView restore knows how many indexed
			// entries to look for. The IGridView overload does not write it.
			config[sectionName,"Columns.Count"]=gridView.Columns.Count;
            config[sectionName,"ColumnHeadersHeight"]=gridView.ColumnHeadersHeight;

			// Keys end in the column's position in the Columns collection, so the third column
			// writes Visible-2, Width-2 and so on. Columns without a DataPropertyName are skipped
			// and leave a gap in the indices. The restore tolerates such gaps because it skips
			// indices that have no saved Name.
			for(int i=0;i<gridView.Columns.Count;++i)
			{
				DataGridViewColumn col=gridView.Columns[i];
				if(String.IsNullOrEmpty(col.DataPropertyName))continue;
				config[sectionName,String.Format("Visible-{0}",i)]=col.Visible;
				config[sectionName,String.Format("DisplayIndex-{0}",i)]=col.DisplayIndex;
				config[sectionName,String.Format("Name-{0}",i)]=col.Name;
                config[sectionName, String.Format("Width-{0}", i)] = col.Width;
				config[sectionName,String.Format("FillWeight-{0}",i)]=col.FillWeight;
			}
			// Persists once, after all entries for this grid are set, so the recursive overload
			// saves once per grid it finds.
			config.Save();
		}
		public void SaveLayOut(Control control)
		{
			SaveLayOut(control.Controls as ICollection);
		}
        /// <summary>
        /// Walks the tree depth-first. IGridView is tested before DataGridView, so a control
        /// implementing both is saved through the IGridView path. Only non-grid controls are
        /// descended into. Saving ignores ConfigCustomizationEnabled, which only the restore
        /// checks, and grids sharing a Name write into the same section.
        /// </summary>
        public void SaveLayOut(ICollection controls)
        {
            if (controls == null) return;
            foreach (Control control in controls)
            {
                if (control is IGridView) 
                    SaveLayOut(control as IGridView, control.Name);
                else if (control is DataGridView) 
                    SaveLayOut(control as DataGridView, control.Name);
                else
                    SaveLayOut(control.Controls as ICollection);
            }
        
        }

        /// <summary>
        /// Mirrors the DataGridView overload but reads columns through GetColumnSettings and also
        /// stores the export-to-Excel flag. No column count is written, because the matching
        /// restore iterates over the grid's current ColumnCount.
        /// </summary>
        public void SaveLayOut(IGridView gridView, string sectionName)
        {
            config[sectionName, "ColumnHeadersHeight"] = gridView.ColumnHeadersHeight;

            for (int i = 0; i < gridView.ColumnCount; ++i)
            {
                IGridColumnSettings col = gridView.GetColumnSettings(i);
                if (String.IsNullOrEmpty(col.DataPropertyName)) continue;
                config[sectionName, String.Format("Visible-{0}", i)] = col.Visible;
                config[sectionName, String.Format("DisplayIndex-{0}", i)] = col.DisplayIndex;
                config[sectionName, String.Format("Name-{0}", i)] = col.Name;
                config[sectionName, String.Format("Width-{0}", i)] = col.Width;
                config[sectionName, String.Format("FillWeight-{0}", i)] = col.FillWeight;
                config[sectionName, String.Format("IsSelectedForExportToExcel-{0}", i)] = col.IsSelectedForExportToExcel;
            }
            config.Save();
        }

        /// <summary>
        /// Updates only the Name and export-flag entries, leaving the width, order and visibility
        /// keys in the section as they were.
        /// </summary>
        public void SaveSelectedForExportToExcelColumns(IGridView gridView, string sectionName)
        {
            for (int i = 0; i < gridView.ColumnCount; ++i)
            {
                IGridColumnSettings col = gridView.GetColumnSettings(i);
                if (String.IsNullOrEmpty(col.DataPropertyName)) continue;
                config[sectionName, String.Format("Name-{0}", i)] = col.Name;
                config[sectionName, String.Format("IsSelectedForExportToExcel-{0}", i)] = col.IsSelectedForExportToExcel;
            }
            config.Save();
        }

        public void RestoreLayOut(IGridView gridView, string sectionName)
        {
            // 46 is the header height used when the section has no stored value.
            int height = config.ReadInt(sectionName, "ColumnHeadersHeight", 46);
            gridView.ColumnHeadersHeight = height;

            // Columns are matched by index only. An index is applied only if its stored Name is
            // non-empty, but that name is never compared with the column's own name, so inserting
            // a column shifts the saved settings onto its neighbours.
            for (int i = 0; i < gridView.ColumnCount; ++i)
            {
                string name = config.ReadString(sectionName, String.Format("Name-{0}", i), "");
                if (name == String.Empty)
                    continue;
                IGridColumnSettings col = gridView.GetColumnSettings(i);
                if (col == null) continue;
                if (String.IsNullOrEmpty(col.DataPropertyName)) continue;
                // Visibility falls back to the column's current value when its key is missing.
                // Width and DisplayIndex are restored only for columns that end up visible, and
                // hidden columns keep their current values.
                col.Visible = config.ReadBool(sectionName, String.Format("Visible-{0}", i), col.Visible);
                if (col.Visible)
                {
                    col.Width = config.ReadInt(sectionName, String.Format("Width-{0}", i), col.Width);
                    col.DisplayIndex = config.ReadInt(sectionName, String.Format("DisplayIndex-{0}", i), col.DisplayIndex);
                }
                col.IsSelectedForExportToExcel = config.ReadBool(sectionName, String.Format("IsSelectedForExportToExcel-{0}", i), col.IsSelectedForExportToExcel);
                
                // The settings object is written back explicitly, so changes made to col take
                // effect only through this call.
                gridView.SetColumnSettings(col);
            }
        }

        public void RestoreLayOut(DataGridView gridView, string sectionName)
        {
            int height = config.ReadInt(sectionName, "ColumnHeadersHeight", 46);
            gridView.ColumnHeadersHeight = height;
            // Here the loop runs over the saved column count and looks each column up by its saved
            // name, so columns can be reordered or added in code without settings landing on the
            // wrong column. A saved name with no matching column is skipped. A count of 0, which
            // includes a section that was never saved, stops right after the header height is set.
            int count = config.ReadInt(sectionName, "Columns.Count", 0);
            if (count == 0) return;
            for (int i = 0; i < count; ++i)
            {
                string name = config.ReadString(sectionName, String.Format("Name-{0}", i), "");
                if (name == "") continue;
                DataGridViewColumn col = gridView.Columns[name];
                if (col == null || String.IsNullOrEmpty(col.DataPropertyName)) continue;
                col.Visible = config.ReadBool(sectionName, String.Format("Visible-{0}", i), col.Visible);
                if (col.Visible)
                {
                    col.Width = config.ReadInt(sectionName, String.Format("Width-{0}", i), col.Width);
                    col.DisplayIndex = config.ReadInt(sectionName, String.Format("DisplayIndex-{0}", i), col.DisplayIndex);
                }
            }
        }

        public void RestoreLayOut(Control control)
        {
            RestoreLayOut(control.Controls as ICollection);
        }

        /// <summary>
        /// IGridView and CoreDataGridView controls are restored only when
        /// ConfigCustomizationEnabled is set, while any other DataGridView is always restored.
        /// CoreDataGridView is a DataGridView, so it must be tested before the plain DataGridView
        /// branch.
        /// </summary>
        public void RestoreLayOut(ICollection controls)
        {
            if (controls == null) return;
            foreach (Control control in controls)
            {
                if (control is IGridView)
                {
                    if ((control as IGridView).ConfigCustomizationEnabled)
                        RestoreLayOut(control as IGridView, control.Name);
                }
                else if (control is Core.Controls.CoreDataGridView)
                {
                    if ((control as Core.Controls.CoreDataGridView).ConfigCustomizationEnabled)
                        RestoreLayOut(control as DataGridView, control.Name);
                }
                else if (control is DataGridView)
                    RestoreLayOut(control as DataGridView, control.Name);
                else
                    RestoreLayOut(control.Controls as ICollection);
            }
        }

		public void Clear()
		{
			config.Clear();
		}
    }
}
