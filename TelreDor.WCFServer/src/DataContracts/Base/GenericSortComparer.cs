using System.ComponentModel;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.WCFServer.DataContracts.Base
{
    /// <summary>
    /// Сравнение двух объектов
    /// </summary>
    public class GenericSortComparer<T>  : ISortComparer<T> where T : class
    {
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public GenericSortComparer() { }

        /// <summary>
        /// Конструктор с заполнением
        /// </summary>
        /// <param name="sortProperty">Название поля, по которому идет сравнение</param>
        /// <param name="sortDirection">Направление сортировки</param>
        public GenericSortComparer(string sortProperty, ListSortDirection sortDirection)
            : this(TypeDescriptor.GetProperties(typeof(T)).Find(sortProperty, true), sortDirection) { }

        /// <summary>
        /// Конструктор с заполнением
        /// </summary>
        /// <param name="sortProperty">Свойство описатель, по которому идет сортировка</param>
        /// <param name="sortDirection">Направление сортировки</param>
        public GenericSortComparer(PropertyDescriptor sortProperty, ListSortDirection sortDirection) 
        {
            this.SortDirection = sortDirection;
            this.SortProperty = new[] {sortProperty};
        }

        /// <summary>
        /// Конструктор с заполнением
        /// </summary>
        /// <param name="sortProperties">Свойства описатели, по которым идет сортировка</param>
        /// <param name="sortDirection">Направление сортировки</param>
        public GenericSortComparer(PropertyDescriptor[] sortProperties, ListSortDirection sortDirection) 
        {
            this.SortDirection = sortDirection ;
            this.SortProperty = sortProperties;
        }

        /// <summary>
        /// Свойства, по которым идет сравнение объектов
        /// </summary>
        public PropertyDescriptor[] SortProperty
        {
            get;
            set;
        }

        /// <summary>
        /// Тип сортирхвки
        /// </summary>
        public ListSortDirection SortDirection
        { 
            get;
            set; 
        }

        /// <summary>
        /// Производит сравнение объекта x и объекта y
        /// </summary>
        /// <param name="x">Объект x</param>
        /// <param name="y">Объект y</param>
        /// <returns></returns>
        public int Compare(T x, T y)
        {
            if (SortProperty == null)
                return 0;
            if (SortProperty.Length == 0)
                return 0;

            int comparison = 0;
            string codeFieldName = CheckIsCodeComparsionAndGetCodeField(x, y);

            foreach (var s in SortProperty)
            {
                if (s != null)
                {
                    // сравниваем свойства объектов
                    var value1 = s.GetValue(x) as System.IComparable;
                    var value2 = s.GetValue(y) as System.IComparable;

                    if (value1 == null && value2 == null)
                    {
                        comparison = 0;
                    }
                    else if (value1 == null)
                    {
                        comparison = -1;
                    }
                    else if (value2 == null)
                    {
                        comparison = 1;
                    }
                    // своя логика сравнения - каждый знак числа сравнивается отдельно
                    else if (!string.IsNullOrEmpty(codeFieldName) && s.Name == codeFieldName)
                    {
                        comparison = new ServiceCodeComparer().Compare(value1 as string, value2 as string);
                    }
                    else
                    {
                        comparison = value1.CompareTo(value2);
                    }
                    if (comparison != 0)
                        break;
                }
            }
            return SortDirection == ListSortDirection.Ascending ? comparison : comparison * -1;
        }

        /// <summary>
        /// Проверяем, что сравниваются документы. Получаем имя поля по которому происходит сравнение
        /// используем для правильного сравнения кодов
        /// </summary>
        /// <param name="x">Объект x</param>
        /// <param name="y">Объект y</param>
        /// <returns>Имя поля, по которому происходит сравнение</returns>
        private string CheckIsCodeComparsionAndGetCodeField(T x, T y)
        {
            var xx = x as ICodeComparsion<T>;
            var yy = y as ICodeComparsion<T>;

            if (xx != null && yy != null)
            {
                return xx.GetCodeFieldName;
            }
            return null;
        }
    }
}
