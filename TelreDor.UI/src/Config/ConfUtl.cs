/*
 * Saves and restores per-user window placement and grid column layouts, keyed by a section name
 * that defaults to the form's full type name. SaveSettings writes WindowState, Location and Size
 * into a ConfigInfo and persists it with Save. The grid-aware overloads also walk the form's
 * control tree for every DataGridView and store each layout through GridStateHelper under
 * "section:gridName". RestoreSettings reads the same keys back, so save and restore must use the
 * same section for a form. ClearAllConfig wipes both stores for every ConfigType.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.UI.Config
{
    public static class ConfUtl
    {
        /// <summary>
        /// Public and static, so one value is shared by every caller in the process; nothing in
        /// this class reads or writes it.
        /// </summary>
        public static TelreDor.WCFServer.DAL.Enums.NPCaseEnum NPCase;

        /// <summary>
        /// Restores only window state, position and size; grid layouts are left as they are.
        /// </summary>
        public static void RestoreSettings(ConfigInfo config, Form form)
        {
            RestoreFormParams(config, form, form.GetType().FullName);
        }

        public static void RestoreSettings(ConfigInfo config, GridStateHelper tableLayOut, Form form)
        {
            RestoreSettings(config, tableLayOut, form, form.GetType().FullName);
        }

        /// <summary>
        /// Form parameters are restored before grid layouts, and the same section is the prefix of
        /// every grid key.
        /// </summary>
        public static void RestoreSettings(ConfigInfo config, GridStateHelper tableLayOut, Form form, string section)
        {
            RestoreFormParams(config, form, section);
            RestoreColumnGrid(tableLayOut, section, form);
        }

        /// <summary>
        /// Saves only window placement, not grids, under the form's full type name, and persists it
        /// immediately.
        /// </summary>
        public static void SaveSettings(ConfigInfo config, Form form)
        {
            string section = form.GetType().FullName;
            config[section, "WindowState"] = form.WindowState;
            config[section, "Location"] = form.Location;
            config[section, "Size"] = form.Size;
            config.Save();
        }


        public static void SaveSettings(ConfigInfo config, GridStateHelper tableLayOut, Form form)
        {
            SaveSettings(config, tableLayOut, form, form.GetType().FullName);
        }

        /// <summary>
        /// Placement is stored even for a minimized or maximized window, but the restore side
        /// applies Location and Size only for the Normal state.
        /// </summary>
        public static void SaveSettings(ConfigInfo config, GridStateHelper tableLayOut, Form form, string section)
        {
            config[section, "WindowState"] = form.WindowState;
            config[section, "Location"] = form.Location;
            config[section, "Size"] = form.Size;
            SaveColumnsGrid(tableLayOut, section, form);
            config.Save();
        }

        private static void RestoreFormParams(ConfigInfo config, Form form, string section)
        {
            // A null value means nothing was saved for this section, and the form keeps its
            // designer placement.
            var windowState = config[section, "WindowState"];

            if (windowState != null)
            {
                form.WindowState = (FormWindowState)windowState;

                // Location and Size are applied only to a Normal window; a saved Maximized state
                // maximizes the form and leaves the stored bounds unused. Each of the two is
                // checked on its own, so a missing one keeps the current value.
                if (Convert.ToInt32(windowState) == (int)FormWindowState.Normal)
                {
                    form.Location = config[section, "Location"] != null ? (Point)config[section, "Location"] : form.Location;
                    form.Size = config[section, "Size"] != null ? (Size)config[section, "Size"] : form.Size;
                }
            }
        }

        private static void RestoreColumnGrid(GridStateHelper tblLayOut, string section, Form form)
        {
            DataGridView[] grids = getGridFromForm(form);

            foreach (DataGridView iGrid in grids)
            {
                // Grids that implement IGridView go through that interface so the matching
                // RestoreLayOut overload is chosen; on save every grid uses the DataGridView
                // overload.
                if (iGrid is Core.Controls.Interfaces.IGridView)
                {
                    // For a form of type Ns.OrderForm with a grid named dgvItems, the key is
                    // "Ns.OrderForm:dgvItems".
                    tblLayOut.RestoreLayOut(iGrid as Core.Controls.Interfaces.IGridView, section + ":" + iGrid.Name);
                }
                else
                {
                    tblLayOut.RestoreLayOut(iGrid, section + ":" + iGrid.Name);
                }
            }
        }

        private static void SaveColumnsGrid(GridStateHelper tblLayOut, string section, Form form)
        {
            DataGridView[] grids = getGridFromForm(form);

            foreach (DataGridView iGrid in grids)
            {
                tblLayOut.SaveLayOut(iGrid, section + ":" + iGrid.Name);
            }
        }

        /// <summary>
        /// Depth-first walk that collects grids in control order. Grids nested in panels, tab pages
        /// or other containers are found, but the walk does not descend into a DataGridView's own
        /// children.
        /// </summary>
        private static void GridFromForm(Control parent, List<DataGridView> listgrid)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is DataGridView)
                {
                    listgrid.Add(control as DataGridView);
                }
                else
                {
                    GridFromForm(control, listgrid);
                }
            }
        }

        /// <summary>
        /// Returns an empty array when the control holds no grids.
        /// </summary>
        public static DataGridView[] getGridFromForm(Control parent)
        {
            List<DataGridView> dataList = new List<DataGridView>();
            GridFromForm(parent, dataList);
            return dataList.ToArray();
        }

        public static void ClearAllConfig()
        {
            // Every ConfigType value gets its own ConfigInfo and GridStateHelper, so both stores
            // are cleared for each type.
            ConfigType[] confTypes = (ConfigType[])Enum.GetValues(typeof(ConfigType));

            foreach (ConfigType confType in confTypes)
            {
                ConfigInfo config = new ConfigInfo(confType);
                config.Clear();
                GridStateHelper tableLayOut = new GridStateHelper(confType);
                tableLayOut.Clear();
            }
        }
    }
}
