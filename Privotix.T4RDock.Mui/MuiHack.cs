/*
 * Declares an empty public class with no members or behavior.
 */
namespace Privotix.T4RDock.Mui;

using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Markup;

public class MuiHack
{
}
