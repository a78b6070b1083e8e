// Stand-in for the Liang.LanguageLibrary library, which no package registry serves: it applies
// a form's localized designer resources for one culture, as the program's callers expect.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Liang.LanguageLibrary
{
    public static class SetLanguage
    {
        /// <summary>
        /// Applies the ComponentResourceManager resources of type for culture lang to form, its
        /// controls and the items of its menus and tool strips.
        /// </summary>
        public static void SetLang(string lang, Form form, Type type)
        {
            CultureInfo culture = new CultureInfo(lang);
            ComponentResourceManager resources = new ComponentResourceManager(type);
            resources.ApplyResources(form, "$this", culture);
            ApplyControls(resources, form.Controls, culture);
        }

        private static void ApplyControls(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name, culture);
                if (control is ToolStrip strip)
                    ApplyItems(resources, strip.Items, culture);
                ApplyControls(resources, control.Controls, culture);
            }
        }

        private static void ApplyItems(ComponentResourceManager resources, ToolStripItemCollection items, CultureInfo culture)
        {
            foreach (ToolStripItem item in items)
            {
                resources.ApplyResources(item, item.Name, culture);
                if (item is ToolStripDropDownItem dropDown)
                    ApplyItems(resources, dropDown.DropDownItems, culture);
            }
        }
    }
}
