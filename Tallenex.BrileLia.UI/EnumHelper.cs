using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Tallenex.BrileLia.UI
{
    public class EnumHelper
    {
        public static string GetDisplayName(System.Enum enumValue)
        {
            // Unnamed or combined values make First throw; a member without DisplayAttribute
            // throws on Name.
            return System.Linq.Enumerable.First<System.Reflection.MemberInfo>(enumValue.GetType().GetMember(enumValue.ToString()))
                .GetCustomAttribute<DisplayAttribute>().Name;
        }
    }
}
