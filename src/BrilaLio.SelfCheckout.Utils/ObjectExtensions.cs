using System.Linq;

namespace BrilaLio.SelfCheckout.Utils
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The name of the first public property, in declaration order, whose value is not null,
        /// skipping the comma-separated names in <paramref name="except"/>; null when there is none.
        /// </summary>
        public static string GetFirstNotNullPropertyName(this object obj, string except = null)
        {
            string[] skipped = except?.Split(',') ?? new string[0];
            return obj.GetType().GetProperties()
                .FirstOrDefault(p => !skipped.Contains(p.Name) && p.GetValue(obj) != null)?.Name;
        }
    }
}
