/*
 * Builds the tests' business objects and hand-written XML fragments, always through the shared
 * Services.Service cast to one of its service interfaces. Config creates a config for a module
 * type, Valve switches a valve on in such a config, and Method creates a method bound to a config
 * and can load XML into it. The string helpers nest: Temperature and ValveEntry produce content
 * for Entry, Entry output becomes the entries argument of MethodXml, and Messages flattens
 * validation errors into "path: message" strings that tests compare literally.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

namespace ColumnComp.Tests
{
    /// <summary>Creates the business objects the way a caller does: through Services.Service.</summary>
    internal static class Cc
    {
        public static ColumnCompConfigBO Config(string moduleType)
        {
            // The cast throws InvalidCastException if the service returns another config type, so
            // every module type the tests pass must yield a ColumnCompConfigBO.
            return (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
        }

        /// <summary>A config of the module type with a valve installed (8 positions unless given).</summary>
        public static ColumnCompConfigBO Valve(string moduleType = "G1316C", ValveVersionEnum version = ValveVersionEnum.Item9Port8Positions)
        {
            ColumnCompConfigBO bo = Config(moduleType);
            // The valve exists only in this config object; C02 shows that every default config
            // starts without one.
            bo.Config.IsColumnSwitchingValveInstalled = true;
            bo.Config.ColumnValveVersion = version;
            return bo;
        }

        public static ColumnCompMethodBO Method(ColumnCompConfigBO configBO, string xml = null)
        {
            // The method is created from the inner Config, not from the config BO, so later
            // changes to that Config object are visible to the method (see
            // ConfigChangeReachesTheMethod). XML, when given, is loaded after creation and
            // replaces the service defaults.
            var bo = (ColumnCompMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
            if (xml != null) bo.DeserializeCurrentMethod(xml);
            return bo;
        }

        /// <summary>A current-schema method: timetable entries (may be empty), stop/post time, then the rest.</summary>
        public static string MethodXml(string moduleType, string entries, string rest)
        {
            // The xsi namespace is declared because Entry writes xsi:type. An empty entries string
            // leaves out the Timetable element instead of writing an empty one. Stop time is
            // always 10 and post time off, and rest follows them, so callers put temperature
            // elements there.
            return "<ColumnCompMethod ModuleType=\"" + moduleType + "\" schemaVersion=\"1.0.4\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"
                + (entries.Length > 0 ? "<Timetable>" + entries + "</Timetable>" : "")
                + "<StopTime><StopTimeMode>StopTime_Set</StopTimeMode><StopTimeValue>10</StopTimeValue></StopTime>"
                + "<PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime>" + rest + "</ColumnCompMethod>";
        }

        public static string Temperature(string element, string mode, double temperature)
        {
            // InvariantCulture keeps the decimal point, so 3.5 is written as "3.5" even under a
            // culture that uses a decimal comma.
            return "<" + element + "><TemperatureControlMode>" + mode + "</TemperatureControlMode><Temperature>"
                + temperature.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Temperature></" + element + ">";
        }

        public static string Entry(string type, double time, string content)
        {
            return "<TimetableEntry xsi:type=\"" + type + "\"><Time>" + time.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + "</Time>" + content + "</TimetableEntry>";
        }

        public static string ValveEntry(double time, string position)
        {
            return Entry("ChangeValvePosition", time, "<ColumnValvePosition>" + position + "</ColumnValvePosition>");
        }

        public static List<string> Messages(IEnumerable<BOValidationError> errors)
        {
            // The original error order is kept; callers that cannot rely on it sort the list.
            return errors.Select(e => e.PropertyPath + ": " + e.Message).ToList();
        }
    }
}
