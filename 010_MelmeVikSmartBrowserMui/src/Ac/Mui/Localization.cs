using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MelmeVik.Utilities.AppDomainUtils;

namespace Ac.Mui
{
    /// <summary>
    /// Localised texts from the string tables of an assembly, in the desired language kept in the
    /// AppDomain.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The string tables of each assembly asked so far. WPF's compiled views (.g.resources) hold
        /// no strings.
        /// </summary>
        private static readonly ConcurrentDictionary<Assembly, ResourceManager[]> StringTables = new ConcurrentDictionary<Assembly, ResourceManager[]>();

        /// <summary>
        /// The text of the code in the assembly's string tables, in the language of
        /// ConfigAppDomain.GetDesiredLanguage(), else the default value.
        /// </summary>
        public static string GetString(Assembly asm, string mlCode, string defaultValue)
        {
            if (string.IsNullOrEmpty(mlCode))
            {
                return defaultValue;
            }
            var culture = CultureInfo.GetCultureInfo(ConfigAppDomain.GetDesiredLanguage());
            var tables = StringTables.GetOrAdd(asm, assembly => assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(".resources") && !name.EndsWith(".g.resources"))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly))
                .ToArray());
            foreach (var table in tables)
            {
                var text = table.GetString(mlCode, culture);
                if (text != null)
                {
                    return text;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// The text of the code in the calling assembly, else the code itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, mlCode);
        }

        /// <summary>
        /// Replaces the text of the container and of every control in it that is a code of the
        /// container's assembly with the localised text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly asm)
        {
            control.Text = GetString(asm, control.Text, control.Text);
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, asm);
            }
        }
    }
}
