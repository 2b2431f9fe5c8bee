/*
 * Supplies localized text to XAML: the key and default value come from constructor arguments or
 * property setters, and ProvideValue looks the key up through Ac.Mui.Localization, appends the
 * postfix and optionally upper-cases the result.
 */
namespace Privotix.T4RDock.Mui;

using System.Windows.Markup;
using System;

public class TranslateExtension : MarkupExtension
{
    string _key;
    string _defaultValue;
    
    public TranslateExtension()
    {
    }
    
    public TranslateExtension(string key, string defaultValue)
    {
        this._key = key;
        this._defaultValue = defaultValue;
    }
    
    
    [ConstructorArgument("key")]
    public string Key
    {
        get
        {
            return _key;
        }
        set
        {
            _key = value;
        }
    }

    [ConstructorArgument("defaultValue")]
    public string DefaultValue
    {
        get
        {
            return _defaultValue;
        }
        set
        {
            _defaultValue = value;
        }
    }

    /// <summary>
    /// Empty by default, so appending it in ProvideValue changes nothing unless it is set.
    /// </summary>
    string _postfix = "";
    [ConstructorArgument("postfix")]
    public string Postfix
    {
        get
        {
            return _postfix;
        }
        set
        {
            _postfix = value;
        }
    }
    
    public bool ToUpper { get; set; } = false;

    public override Object ProvideValue(IServiceProvider serviceProvider)
    {
        // A null default selects the key-only lookup; with Postfix ":" the result is the looked-up
        // text followed by a colon.
        var text = _defaultValue != null
            ? Ac.Mui.Localization.GetString(_key, _defaultValue) + _postfix
            : Ac.Mui.Localization.GetString(_key) + _postfix;
        
        if (ToUpper)
        {
            // The parameterless ToUpper applies the current culture's casing rules.
            text = text.ToUpper();
        }

        return text;
    }
}
