/*
 * Looks up localized text by key, with a default value, through Ac.Mui.Localization, scoped to the
 * assembly containing this helper.
 */
namespace Privotix.T4RDock.Mui;

using System.Reflection;
using System.Resources;

public class MuiHelper
{
    public static string TranslateText(string key, string defaultValue)
    {
        return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue
            , postfix: null, setDefaultCulture: false, clearLocalizedText: false);
    }
}
