/*
 * Wraps a cluster method together with its limit and default methods and adds cluster-specific
 * checks and trace data. The constructor lowers the upper-limit method and its timetable templates
 * to the pump's MaxFlow and MaxPressure, then empties the default and working timetables. The
 * plausibility overrides add errors for pressure order, duplicate timetable entries, compositions
 * over 100 % and functions the config does not offer, on top of the base errors.
 * GetExpectedTraceData builds a time/value curve from the working method, using the reflection
 * helper ReadValue to read property paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Properties;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;
using DSer = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>The cluster method container: limits and defaults (flow and pressure capped by the pump type), XML in and out, plausibility, expected traces.</summary>
    public class PumpValveClusterMethodBO : LCMethodBaseBO<PumpValveClusterMethod, PumpValveClusterConfig>
    {
        public PumpValveClusterMethodBO(PumpValveClusterConfig config) : base(config)
        {
            SupportedPumpCapabilitiesType caps = config.SupportedPumpCapabilities;
            // A MaxFlow of 0 or less means no cap. A positive value can only lower the limits: an
            // upper Flow of 10 with a MaxFlow of 5 becomes 5, while an upper Flow of 3 stays 3.
            if (caps.MaxFlow > 0)
            {
                UpperLimit.Flow = Math.Min(UpperLimit.Flow, caps.MaxFlow);
                // The upper-limit timetable holds template entries that bound entries of their
                // type, so their flow is capped as well.
                foreach (TimeTableEntryBaseType e in UpperLimit.Timetable.TimetableEntry)
                    if (e is ChangeFlowType) ((ChangeFlowType)e).Flow = Math.Min(((ChangeFlowType)e).Flow, caps.MaxFlow);
            }
            if (caps.MaxPressure > 0)
            {
                UpperLimit.HighPressureLimit = Math.Min(UpperLimit.HighPressureLimit, caps.MaxPressure);
                UpperLimit.LowPressureLimit = Math.Min(UpperLimit.LowPressureLimit, caps.MaxPressure);
                foreach (TimeTableEntryBaseType e in UpperLimit.Timetable.TimetableEntry)
                    if (e is ChangePressureType) ((ChangePressureType)e).HighPressureLimit = Math.Min(((ChangePressureType)e).HighPressureLimit, caps.MaxPressure);
                // The working method's high limit is pulled down so that a new method starts
                // inside the capped limit; its low limit is not changed here.
                if (Method.HighPressureLimit > caps.MaxPressure) Method.HighPressureLimit = caps.MaxPressure;
            }
            // The default document carries one template entry per entry type for the limits; a new method starts empty.
            DefaultMethod.Timetable.Clear();
            Method.Timetable.Clear();
        }

        public PumpValveClusterConfig Config { get { return Method.Configuration; } }

        protected override IMethodConfiguration CreateMethodConfiguration(PumpValveClusterConfig config) { return new PumpValveClusterMethodConfiguration(this, config); }

        protected override string GetXmlSchemaString() { return CurrentXmlSchemaResources.GetString("PUMPVALVECLUSTERMETHOD_XSD"); }

        protected override List<ResourceManager> GetXmlSchemaResources() { return ResourceHierarchy.GetXmlSchemaResources(); }

        protected override ResourceManager GetXmlResourceManager() { return XmlResources.ResourceManager; }

        protected override XmlSerializer CreateXMLSerializer() { return Ser.Serializers.Method(); }

        /// <summary>Beyond the limits: the solvent channels together may not exceed 100 %, the low pressure limit stays below the high one.</summary>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, PumpValveClusterMethod method)
        {
            base.DoPlausibilityCheck(context, errors, method);
            // Equal limits also fail; for example, a low of 400 and a high of 400 is reported,
            // with both values in the message.
            if (method.LowPressureLimit >= method.HighPressureLimit)
                errors.Add(new BOValidationError("LowPressureLimit", string.Format(CultureInfo.CurrentCulture,
                    PumpValveClusterResources.Validation_LowPressureLimit, method.LowPressureLimit, method.HighPressureLimit), method, method));
            // This detects two entries of the same type at the same time. Contact changes are
            // keyed per contact, so different contacts may share a time. Times are keyed by their
            // round-trip "R" text, so only exactly equal doubles collide: 1 and 1 do, but 1 and
            // 1.0000001 do not. Every repeat after the first is reported.
            var times = new Dictionary<string, double>();
            foreach (TimeTableEntryBaseType e in method.Timetable.TimetableEntry)
            {
                string key = e.GetType().Name + "/" + ((e as ChangeExternalContacts)?.Contact.ToString() ?? string.Empty) + "/" + e.Time.ToString("R", CultureInfo.InvariantCulture);
                if (times.ContainsKey(key))
                    errors.Add(new BOValidationError("Time", string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_TimetableEntryTwice, e.Function, e.Time), e, method));
                else times.Add(key, e.Time);
            }
        }

        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
        {
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);
            var composition = ttEntry as ChangeSolventCompositionType;
            // A non-empty CompositionAbove100Error is reported unchanged, on PercentA.
            if (composition != null && composition.CompositionAbove100Error.Length > 0)
                errors.Add(new BOValidationError("PercentA", composition.CompositionAbove100Error, composition, Method));
            // An entry whose type is not among the timetable's function mappings for the current
            // config is reported with its 1-based position, idx + 1.
            if (!Method.Timetable.GetFunctionMappings().Exists(m => m.FunctionType == ttEntry.GetType()))
                errors.Add(new BOValidationError("Function", string.Format(CultureInfo.CurrentCulture,
                    PumpValveClusterResources.Validation_FunctionNotPossible, idx + 1, ttEntry.GetType().Name), ttEntry, Method));
        }

        #region expected traces

        /// <summary>
        /// The course of one method value over the run: the method's value (MethodProperty_Home) at time 0, then the
        /// timetable entries of the trace's entry type (TTEntryType, value TTEntryProperty) in time order, ramped to each
        /// entry (RampUp, e.g. a gradient) or stepped at it (StepUp); held to the stop time when one is set.
        /// </summary>
        public void GetExpectedTraceData(IConfigExpectedTracesProperties traceProperties, out double[] dTime, out double[] dData)
        {
            // Worked example with RampUp, a home value of 1, entries at 5 (value 2) and 10 (value
            // 3), and a stop time of 15: times are 0, 5, 10, 15 and data are 1, 2, 3, 3. With
            // StepUp, each entry first repeats the old value at its time: times are 0, 5, 5, 10,
            // 10, 15 and data are 1, 1, 2, 2, 3, 3.
            var times = new List<double>();
            var data = new List<double>();
            double value = ReadValue(Method, traceProperties.MethodProperty_Home);
            times.Add(0);
            data.Add(value);

            var entries = new List<TimeTableEntryBaseType>();
            foreach (TimeTableEntryBaseType e in Method.Timetable.TimetableEntry)
                if (e.GetType().Name == traceProperties.TTEntryType) entries.Add(e);
            // List.Sort is not stable, so entries at equal times may come out in either order.
            entries.Sort((a, b) => a.Time.CompareTo(b.Time));

            bool step = traceProperties.TraceRampType == DSer.ExpectedTracesPropertiesTraceRampType.StepUp;
            foreach (TimeTableEntryBaseType e in entries)
            {
                double next = ReadValue(e, traceProperties.TTEntryProperty);
                // An entry at time 0 or earlier replaces the start value instead of adding a
                // point, and the running value still moves to it.
                if (e.Time <= 0)
                {
                    data[0] = next;
                }
                else
                {
                    if (step)
                    {
                        times.Add(e.Time);
                        data.Add(value);
                    }
                    times.Add(e.Time);
                    data.Add(next);
                }
                value = next;
            }

            // The stop point is added only when a stop time is set and lies after the last point;
            // it holds the last value.
            if (Method.StopTime.StopTimeValueSpecified && Method.StopTime.StopTimeValue > times[times.Count - 1])
            {
                times.Add(Method.StopTime.StopTimeValue);
                data.Add(value);
            }
            dTime = times.ToArray();
            dData = data.ToArray();
        }

        /// <summary>Reads a value by property path, e.g. "Flow" or "SolventComposition[1].Percentage".</summary>
        private static double ReadValue(object source, string path)
        {
            object current = source;
            foreach (string part in (path ?? string.Empty).Split('.'))
            {
                if (current == null || part.Length == 0) break;
                string name = part;
                int index = -1;
                int bracket = part.IndexOf('[');
                if (bracket >= 0)
                {
                    name = part.Substring(0, bracket);
                    index = int.Parse(part.Substring(bracket + 1, part.IndexOf(']') - bracket - 1), CultureInfo.InvariantCulture);
                }
                PropertyInfo p = current.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
                if (p == null) throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "No property {0} on {1}", name, current.GetType().Name));
                current = p.GetValue(current, null);
                if (index >= 0)
                {
                    var list = (IList)current;
                    current = index < list.Count ? list[index] : null;
                }
            }
            return current == null ? 0 : Convert.ToDouble(current, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
