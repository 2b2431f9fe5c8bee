/*
 * Returns the Name set by the Display attribute on an enum value's member.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Tallenex.BrileLia.UI
{
    public class EnumHelper
    {
        public static string GetDisplayName(System.Enum enumValue)
        {
            // Undefined values find no member, so First throws; a missing DisplayAttribute gives
            // null, so reading Name throws.
            return enumValue.GetType().GetMember(enumValue.ToString()).First()
                .GetCustomAttribute<DisplayAttribute>().Name;
        }
    }
}
