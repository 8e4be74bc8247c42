/*
 * Holds one grid column's display settings; Name is fixed at construction, and the other
 * properties are settable and stay 0, false or null until they are assigned.
 */
using db = System.Diagnostics.Debug;
using TelreDor.Common;
using System;

namespace TelreDor.UI.Core.Controls.Interfaces
{
    internal class GridColumnSettings : IGridColumnSettings
    {
        private string _name;
        /// <summary>
        /// The name is stored exactly as given, and no property changes it afterwards.
        /// </summary>
        public GridColumnSettings(string name)
        {
            _name = name;

        }
        public string Name
        {
            get { return _name; }
        }

        public int Index
        {
            get;
            set;
        }

        public string DataPropertyName
        {
            get;
            set;
        }

        public bool Visible
        {
            get;
            set;
        }

        public int Width
        {
            get;
            set;
        }

        public int DisplayIndex
        {
            get;
            set;
        }

        public float FillWeight
        {
            get;
            set;
        }

        public string HeaderText
        {
            get;
            set;
        }

        /// <summary>
        /// False until it is set, so a new column is not selected for export by default.
        /// </summary>
        public bool IsSelectedForExportToExcel
        {
            get;
            set;
        }
    }
}
