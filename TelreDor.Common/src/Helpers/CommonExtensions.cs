/*
 * Tests for null or a boxed int zero; a zero of any other numeric type gives false.
 */
namespace TelreDor.Common.Helpers
{
    public static class CommonExtensions
    {
        public static bool IsNullOrZero(this object source)
        {
            return source == null || source is int && (int)source == 0;
        }
    }
}
