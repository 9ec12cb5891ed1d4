// Part of the stand-in for the maker's shared controls (Agilent.LCDrivers.RapidControl.UIControls): display text of an enum value for the option and list controls.
using System.Text;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>The text shown for an enum value: the name after its prefix ("StopTime_NoLimit" → "No limit").</summary>
    internal static class EnumText
    {
        public static string Of(object value)
        {
            string name = value.ToString();
            name = name.Substring(name.LastIndexOf('_') + 1);
            var text = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (i > 0 && char.IsUpper(c)) text.Append(' ').Append(char.ToLowerInvariant(c));
                else text.Append(c);
            }
            return text.ToString();
        }
    }
}
