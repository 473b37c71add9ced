/*
 * Reads an enum value's [Description] text by reflection on its same-named field.
 */
using System.ComponentModel;
using System.Reflection;

namespace Utilities.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Enum degerinin [Description] metni
        /// </summary>
        public static string GetDescriptionAttr<T>(this T source) where T : Enum
        {
            // Null when ToString names no field, as for undefined or combined flags values, or
            // when no attribute is set.
            return typeof(T).GetField(source.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description;
        }
    }
}
