// Stand-in for the driver framework's validation types (Agilent.DriverBase.DriverBaseBO): errors, context, resolutions.
using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IValidationContext
    {
    }

    /// <summary>How a method was made consistent with a changed configuration; higher values win.</summary>
    public enum ResolutionEnum
    {
        None,
        PropertyCleared,
        To_Given,
        MethodModified,
        ConfigModified
    }

    /// <summary>One validation finding: which property, its text, and the object it was found on.</summary>
    public class BOValidationError
    {
        public BOValidationError(string propertyName, string message, object businessObject, object root)
            : this(propertyName, propertyName, null, message, businessObject, root)
        {
        }

        public BOValidationError(string propertyName, string propertyPath, Array values, string message, object businessObject, object root)
        {
            PropertyName = propertyName;
            PropertyPath = propertyPath;
            Values = values;
            Message = message;
            BusinessObject = businessObject;
            Root = root;
        }

        public string PropertyName { get; }
        public string PropertyPath { get; }
        /// <summary>For a limit error: the lower limit, the upper limit and the value.</summary>
        public Array Values { get; }
        public string Message { get; set; }
        public string Unit { get; set; }
        public object BusinessObject { get; }
        public object Root { get; }

        public override string ToString() { return PropertyPath + ": " + Message; }
    }
}
