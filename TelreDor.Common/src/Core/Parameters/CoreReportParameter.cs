/*
 * Named report parameter with optional values. The name-only constructor leaves Values null, a
 * single value becomes a one-element array, and an array is stored as passed.
 */
namespace TelreDor.Common.Core.Parameters
{
    public class CoreReportParameter
    {
        public CoreReportParameter(string name)
        {
            Name = name;
        }

        public CoreReportParameter(string name, string value)
        {
            Name = name;
            Values = new[] { value };
        }

        public CoreReportParameter(string name, string[] values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; private set; }
        public string[] Values { get; private set; }
    }
}
