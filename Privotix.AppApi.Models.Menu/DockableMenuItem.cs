using System;
using System.Diagnostics.CodeAnalysis;

namespace Privotix.AppApi.Models.Menu;

[Serializable]
public class DockableMenuItem
{
    public string Name;
    public string Text;
    public string AssemblyPath;
    public string ClassName;
    // Represented here using System.Drawing.Bitmap (or null). To be converted at the hosting application side
    // into its own image object type for the panel option
    public System.Drawing.Bitmap SmallImage;
    // Represented here using System.Drawing.Bitmap (or null). To be converted at the hosting application side
    // into its own image object type for the panel option
    public System.Drawing.Bitmap LargeImage;
    public string ToolTip;
    public string LongDescription;
    // Represented here using System.Drawing.Bitmap (or null). To be converted at the hosting application side
    // into its own image object type for the panel option
    public System.Drawing.Bitmap ToolTipImage;
    /// <summary>
    /// Defaults to true, so every constructor yields an enabled item unless a caller clears it.
    /// </summary>
    public bool Enabled = true;

    /// <summary>
    /// Leaves every field null except Enabled, which stays true.
    /// </summary>
    public DockableMenuItem() { }

    /// <summary>
    /// Stores the values as given, without checking for null or empty strings.
    /// </summary>
    public DockableMenuItem(string name, string text, string assemblyPath, string className)
    {
        Name = name;
        Text = text;
        AssemblyPath = assemblyPath;
        ClassName = className;
    }

    /// <summary>
    /// Sets only the large picture; the small and tooltip pictures stay null.
    /// </summary>
    public DockableMenuItem(string name, string text, string assemblyPath, string className, System.Drawing.Bitmap largeImage)
    {
        Name = name;
        Text = text;
        AssemblyPath = assemblyPath;
        ClassName = className;
        LargeImage = largeImage;
    }
}
