/*
 * Represents one editable row of a pump timetable for a data-bound grid. A row holds a time, A–D
 * percentages with a curve type, four quick-mix solvent percentages, a flow, a high-pressure limit
 * and four contact states. Setters keep dependent values in step: entering B, C or D recomputes A
 * as the remainder to 100, clearing any one of them clears the whole group, and flow and pressure
 * limit are mirrored into display values. The row listens to its own PropertyChanged event,
 * recomputing IsEmpty, the RowEmpty error and stale entry-limit errors, and to the method's
 * solvent elements and configuration. Errors are kept in a dictionary keyed by property plus error
 * type and are reported per column through IDataErrorInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// The row is its own PropertyChanged subscriber, so every notification it raises also runs its
    /// internal bookkeeping. Consumers must call Dispose to detach the handlers that the
    /// constructors attach to the method's solvent elements and configuration.
    /// </summary>
    internal class PumpTimeTableRow : ICloneable, IDataErrorInfo, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// New rows start at time 0.01 unless the time-taking constructor overrides it.
        /// </summary>
        private Double? m_dTime = 0.01;
        private Double? m_dPercentA = null;
        private Double? m_dPercentB = null;
        private Double? m_dPercentC = null;
        private Double? m_dPercentD = null;
        private Int32? m_nCurveType = null;
        /// <summary>
        /// Each *Specified flag tracks whether the matching value is non-null. Only the value
        /// setters and the group-clearing helpers change these flags.
        /// </summary>
        private Boolean m_bPercentASpecified = false;
        private Boolean m_bPercentBSpecified = false;
        private Boolean m_bPercentCSpecified = false;
        private Boolean m_bPercentDSpecified = false;
        private Boolean m_bCurveTypeSpecified = false;

        /// <summary>
        /// Solvent 1 is derived as the remainder to 100 of the available quick-mix solvents 2–4, in
        /// the same way that A is derived from B–D.
        /// </summary>
        private Double? m_dPercentSolvent1 = null;
        private Double? m_dPercentSolvent2 = null;
        private Double? m_dPercentSolvent3 = null;
        private Double? m_dPercentSolvent4 = null;
        private Boolean m_bPercentSolvent1Specified = false;
        private Boolean m_bPercentSolvent2Specified = false;
        private Boolean m_bPercentSolvent3Specified = false;
        private Boolean m_bPercentSolvent4Specified = false;

        /// <summary>
        /// Flow and its display value are kept equal by the two setters calling each other. The
        /// equality check in each setter stops the exchange after one round trip.
        /// </summary>
        private Double? m_dFlow = null;
        private Double? m_dFlow_DisplayValue = null;

        /// <summary>
        /// The helper converts the stored high-pressure limit to its display value and back. It is
        /// created in SetupUnitHelper, after the constructor's initial notifications have already
        /// run.
        /// </summary>
        private PressureValueHelperBar m_highPressureLimitHelper;
        private Double? m_dHighPressureLimit = null;
        private Double? m_dHighPressureLimit_DisplayValue = null;

        /// <summary>
        /// Indeterminate means that the contact is not set in this row. The Contains*Value
        /// properties count only Checked or Unchecked as content.
        /// </summary>
        private CheckState m_csContactA = CheckState.Indeterminate;
        private CheckState m_csContactB = CheckState.Indeterminate;
        private CheckState m_csContactC = CheckState.Indeterminate;
        private CheckState m_csContactD = CheckState.Indeterminate;

        /// <summary>
        /// The identity is generated once per instance and is read-only, so a clone gets a
        /// different value.
        /// </summary>
        private Guid m_guidObjectID = Guid.NewGuid();
        /// <summary>
        /// Guid.Empty means that no change object is linked. The matching *Specified properties
        /// test for exactly that.
        /// </summary>
        private Guid m_guidChangeSolventObjectID = Guid.Empty;
        private Guid m_guidChangeQuickMixSolventObjectID = Guid.Empty;
        private Guid m_guidChangeFlowObjectID = Guid.Empty;
        private Guid m_guidChangeHighPressureLimitObjectID = Guid.Empty;
        private Guid m_guidChangeContactAObjectID = Guid.Empty;
        private Guid m_guidChangeContactBObjectID = Guid.Empty;
        private Guid m_guidChangeContactCObjectID = Guid.Empty;
        private Guid m_guidChangeContactDObjectID = Guid.Empty;

        /// <summary>
        /// Fixed rows never receive the RowEmpty error, and the fixed-flag constructor does not
        /// mark them empty.
        /// </summary>
        private Boolean m_bIsFixed = false;
        /// <summary>
        /// Rows start as modified. Only ResetModified clears the flag, and any data-property
        /// notification sets it again.
        /// </summary>
        private Boolean m_bModified = true;
        /// <summary>
        /// IsEmpty starts false, so the constructors' IsEmpty = true call is a real change. That
        /// change raises the notification that attaches the RowEmpty error.
        /// </summary>
        private Boolean m_bIsEmpty = false;
        private Boolean m_bDisposed = false;
        /// <summary>
        /// Backing delegate for the explicit event accessors. FireNotifyPropertyChanged and
        /// FireNotifyErrorChanged invoke it directly.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// This method object is the source of the solvent composition, the configuration and the
        /// availability checks. It must be non-null, because each constructor dereferences it
        /// immediately.
        /// </summary>
        private PumpValveClusterMethodBO MethodBO;

        /// <summary>
        /// Keys are the property enum name followed by the error type enum name. For example, Time
        /// with RowEmpty gives "TimeRowEmpty", so each property can hold one message per error
        /// type.
        /// </summary>
        private Dictionary<String, String> m_dictErrors = new Dictionary<string, string>();

        /// <summary>
        /// Creates an empty, non-fixed row at the default time. The self-subscription must come
        /// before IsEmpty = true so that this change raises the RowEmpty error.
        /// </summary>
        public PumpTimeTableRow(PumpValveClusterMethodBO MethodBO)
        {
            this.MethodBO = MethodBO;
            foreach (MethodSolventElementType element in this.MethodBO.Method.SolventComposition)
            {
                element.PropertyChanged += new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
            }
            this.PropertyChanged += new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
            // This raises "IsEmpty", which runs the handler and records the RowEmpty error on the
            // Time column.
            this.IsEmpty = true;
            this.SetupUnitHelper();
        }

        /// <summary>
        /// Creates a row that is optionally fixed. IsFixed is set before any handler is attached,
        /// so that change raises no notification.
        /// </summary>
        public PumpTimeTableRow(PumpValveClusterMethodBO MethodBO, bool bIsFixRow)
        {
            this.MethodBO = MethodBO;
            this.IsFixed = bIsFixRow;
            foreach (MethodSolventElementType element in this.MethodBO.Method.SolventComposition)
            {
                element.PropertyChanged += new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
            }
            this.PropertyChanged += new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
            // A fixed row stays with IsEmpty false and no RowEmpty error until a later value
            // change runs UpdateIsEmpty.
            if (!bIsFixRow)
                this.IsEmpty = true;
            this.SetupUnitHelper();
        }

        /// <summary>
        /// Creates an empty row at the given time, which may be null. Time is assigned before the
        /// self-subscription, so it raises no notification and leaves Modified at its initial true.
        /// </summary>
        public PumpTimeTableRow(PumpValveClusterMethodBO MethodBO, Double? dTime)
        {
            this.MethodBO = MethodBO;
            this.Time = dTime;
            foreach (MethodSolventElementType element in this.MethodBO.Method.SolventComposition)
            {
                element.PropertyChanged += new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
            }
            this.PropertyChanged += new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
            this.IsEmpty = true;
            this.SetupUnitHelper();
        }

        /// <summary>
        /// The finalizer runs the same detach logic as Dispose. The m_bDisposed flag keeps it from
        /// repeating after an explicit Dispose.
        /// </summary>
        ~PumpTimeTableRow()
        {
            this.Dispose();
        }

        /// <summary>
        /// Records or replaces one message for a property and error type. It then raises "Error"
        /// and the bound column name(s) so that the grid refreshes. QuickMixSolvent maps to the
        /// three editable solvent columns, and Flow and HighPressureLimit map to their
        /// display-value columns.
        /// </summary>
        public void SetError(PumpTimeTableRowProperty property, ErrorType type, string strError)
        {
            // Example: property Flow with type TimeTableEntryLimit gives the key
            // "FlowTimeTableEntryLimit".
            string strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + Enum.GetName(typeof(ErrorType), type);
            string strMessage = "PumpTimeTable: SetError DictKey: " + strDictKey + " Error: " + strError;
            CustomLogger.AddDebugLog(strMessage, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
            // The remove-then-add sequence replaces an earlier message for the same key instead of
            // throwing on a duplicate key.
            if (m_dictErrors.ContainsKey(strDictKey))
                m_dictErrors.Remove(strDictKey);
            m_dictErrors.Add(strDictKey, strError);
            // The "Error" notification reaches the row's own handler, which runs
            // ResetTimeTableEntryLimitErrors. An entry-limit error set on a group that currently
            // has no value is therefore removed again at once.
            this.FireNotifyPropertyChanged("Error");
            switch (property)
            {
                case PumpTimeTableRowProperty.Time:
                    this.FireNotifyErrorChanged("Time");
                    break;
                case PumpTimeTableRowProperty.PercentB:
                    this.FireNotifyErrorChanged("PercentB");
                    break;
                case PumpTimeTableRowProperty.PercentC:
                    this.FireNotifyErrorChanged("PercentC");
                    break;
                case PumpTimeTableRowProperty.PercentD:
                    this.FireNotifyErrorChanged("PercentD");
                    break;
                case PumpTimeTableRowProperty.CurveType:
                    this.FireNotifyErrorChanged("CurveType");
                    break;
                case PumpTimeTableRowProperty.QuickMixSolvent:
                    this.FireNotifyErrorChanged("PercentSolvent2");
                    this.FireNotifyErrorChanged("PercentSolvent3");
                    this.FireNotifyErrorChanged("PercentSolvent4");
                    break;
                case PumpTimeTableRowProperty.Flow:
                    this.FireNotifyErrorChanged("Flow_DisplayValue");
                    break;
                case PumpTimeTableRowProperty.HighPressureLimit:
                    this.FireNotifyErrorChanged("HighPressureLimit_DisplayValue");
                    break;
                case PumpTimeTableRowProperty.ContactA:
                    this.FireNotifyErrorChanged("ContactA");
                    break;
                case PumpTimeTableRowProperty.ContactB:
                    this.FireNotifyErrorChanged("ContactB");
                    break;
                case PumpTimeTableRowProperty.ContactC:
                    this.FireNotifyErrorChanged("ContactC");
                    break;
                case PumpTimeTableRowProperty.ContactD:
                    this.FireNotifyErrorChanged("ContactD");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This method notifies only when the key was present. That guard stops the handler, which
        /// calls ResetError again after every notification, from recursing indefinitely.
        /// </summary>
        public void ResetError(PumpTimeTableRowProperty property, ErrorType type)
        {
            string strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + Enum.GetName(typeof(ErrorType), type);
            if (m_dictErrors.ContainsKey(strDictKey))
            {
                string strMessage = "PumpTimeTable: ResetError DictKey: " + strDictKey;
                CustomLogger.AddDebugLog(strMessage, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.Normal);
                m_dictErrors.Remove(strDictKey);
                this.FireNotifyPropertyChanged("Error");
                switch (property)
                {
                    case PumpTimeTableRowProperty.Time:
                        this.FireNotifyErrorChanged("Time");
                        break;
                    case PumpTimeTableRowProperty.PercentB:
                        this.FireNotifyErrorChanged("PercentB");
                        break;
                    case PumpTimeTableRowProperty.PercentC:
                        this.FireNotifyErrorChanged("PercentC");
                        break;
                    case PumpTimeTableRowProperty.PercentD:
                        this.FireNotifyErrorChanged("PercentD");
                        break;
                    case PumpTimeTableRowProperty.CurveType:
                        this.FireNotifyErrorChanged("CurveType");
                        break;
                    case PumpTimeTableRowProperty.QuickMixSolvent:
                        this.FireNotifyErrorChanged("PercentSolvent2");
                        this.FireNotifyErrorChanged("PercentSolvent3");
                        this.FireNotifyErrorChanged("PercentSolvent4");
                        break;
                    case PumpTimeTableRowProperty.Flow:
                        this.FireNotifyErrorChanged("Flow_DisplayValue");
                        break;
                    case PumpTimeTableRowProperty.HighPressureLimit:
                        this.FireNotifyErrorChanged("HighPressureLimit_DisplayValue");
                        break;
                    case PumpTimeTableRowProperty.ContactA:
                        this.FireNotifyErrorChanged("ContactA");
                        break;
                    case PumpTimeTableRowProperty.ContactB:
                        this.FireNotifyErrorChanged("ContactB");
                        break;
                    case PumpTimeTableRowProperty.ContactC:
                        this.FireNotifyErrorChanged("ContactC");
                        break;
                    case PumpTimeTableRowProperty.ContactD:
                        this.FireNotifyErrorChanged("ContactD");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns one message for a single error type, or an empty string. GetErrorString instead
        /// joins the messages of all error types.
        /// </summary>
        public string GetError(PumpTimeTableRowProperty property, ErrorType type)
        {
            string strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + Enum.GetName(typeof(ErrorType), type);
            if (m_dictErrors.ContainsKey(strDictKey))
                return m_dictErrors[strDictKey];
            else
                return String.Empty;
        }

        /// <summary>
        /// Writes the field directly, so no "Modified" notification is raised. The next
        /// data-property notification sets the flag back to true.
        /// </summary>
        public void ResetModified()
        {
            this.m_bModified = false;
        }

        #region Public properties

        /// <summary>
        /// Time changes mark the row modified, but they are not in the handler's list, so they do
        /// not recompute IsEmpty.
        /// </summary>
        public Double? Time
        {
            get { return m_dTime; }
            set
            {
                if (m_dTime != value)
                {
                    m_dTime = value;
                    FireNotifyPropertyChanged("Time");
                }
            }
        }

        /// <summary>
        /// Any value written here is replaced at once by ProcessPercentValueChanged. For example,
        /// with B=30, setting A=50 leaves A at 70. Setting null clears A–D and the curve type
        /// together.
        /// </summary>
        public Double? PercentA
        {
            get { return m_dPercentA; }
            set
            {
                if (m_dPercentA != value)
                {
                    m_dPercentA = value;
                    if (value != null)
                    {
                        PercentASpecified = true;
                        // ProcessPercentValueChanged writes the field m_dPercentA directly, so
                        // this setter is not re-entered.
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentASpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentA");
                }
            }
        }

        /// <summary>
        /// The setter is private. Only the PercentA setter and the group-clearing helpers keep this
        /// flag in sync.
        /// </summary>
        public Boolean PercentASpecified
        {
            get { return m_bPercentASpecified; }
            private set
            {
                if (m_bPercentASpecified != value)
                {
                    m_bPercentASpecified = value;
                    FireNotifyPropertyChanged("PercentASpecified");
                }
            }
        }

        /// <summary>
        /// B, C and D follow the same pattern. A non-null value recomputes A as 100 minus B, C and
        /// D, and null clears the whole A–D and curve-type group.
        /// </summary>
        public Double? PercentB
        {
            get { return m_dPercentB; }
            set
            {
                if (m_dPercentB != value)
                {
                    m_dPercentB = value;
                    if (value != null)
                    {
                        PercentBSpecified = true;
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentBSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentB");
                }
            }
        }

        public Boolean PercentBSpecified
        {
            get { return m_bPercentBSpecified; }
            private set
            {
                if (m_bPercentBSpecified != value)
                {
                    m_bPercentBSpecified = value;
                    FireNotifyPropertyChanged("PercentBSpecified");
                }
            }
        }

        public Double? PercentC
        {
            get { return m_dPercentC; }
            set
            {
                if (m_dPercentC != value)
                {
                    m_dPercentC = value;
                    if (value != null)
                    {
                        PercentCSpecified = true;
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentCSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentC");
                }
            }
        }

        public Boolean PercentCSpecified
        {
            get { return m_bPercentCSpecified; }
            private set
            {
                if (m_bPercentCSpecified != value)
                {
                    m_bPercentCSpecified = value;
                    FireNotifyPropertyChanged("PercentCSpecified");
                }
            }
        }

        public Double? PercentD
        {
            get { return m_dPercentD; }
            set
            {
                if (m_dPercentD != value)
                {
                    m_dPercentD = value;
                    if (value != null)
                    {
                        PercentDSpecified = true;
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentDSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentD");
                }
            }
        }

        public Boolean PercentDSpecified
        {
            get { return m_bPercentDSpecified; }
            private set
            {
                if (m_bPercentDSpecified != value)
                {
                    m_bPercentDSpecified = value;
                    FireNotifyPropertyChanged("PercentDSpecified");
                }
            }
        }

        /// <summary>
        /// A non-null curve type only marks itself specified and does not recompute the
        /// percentages. Null clears every percentage together with the curve type.
        /// </summary>
        public Int32? CurveType
        {
            get { return m_nCurveType; }
            set
            {
                if (m_nCurveType != value)
                {
                    m_nCurveType = value;
                    if (value != null)
                    {
                        CurveTypeSpecified = true;
                    }
                    else
                    {
                        CurveTypeSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    FireNotifyPropertyChanged("CurveType");
                }
            }
        }

        public Boolean CurveTypeSpecified
        {
            get { return m_bCurveTypeSpecified; }
            private set
            {
                if (m_bCurveTypeSpecified != value)
                {
                    m_bCurveTypeSpecified = value;
                    FireNotifyPropertyChanged("CurveTypeSpecified");
                }
            }
        }

        /// <summary>
        /// Setting any quick-mix solvent recomputes solvent 1 from the available solvents 2–4.
        /// Setting null clears all four solvents, mirroring the A–D group.
        /// </summary>
        public Double? PercentSolvent1
        {
            get { return m_dPercentSolvent1; }
            set
            {
                if (m_dPercentSolvent1 != value)
                {
                    m_dPercentSolvent1 = value;
                    if (value != null)
                    {
                        PercentSolvent1Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent1Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent1");
                }
            }
        }

        public Boolean PercentSolvent1Specified
        {
            get { return m_bPercentSolvent1Specified; }
            private set
            {
                if (m_bPercentSolvent1Specified != value)
                {
                    m_bPercentSolvent1Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent1Specified");
                }
            }
        }

        public Double? PercentSolvent2
        {
            get { return m_dPercentSolvent2; }
            set
            {
                if (m_dPercentSolvent2 != value)
                {
                    m_dPercentSolvent2 = value;
                    if (value != null)
                    {
                        PercentSolvent2Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent2Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent2");
                }
            }
        }

        public Boolean PercentSolvent2Specified
        {
            get { return m_bPercentSolvent2Specified; }
            private set
            {
                if (m_bPercentSolvent2Specified != value)
                {
                    m_bPercentSolvent2Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent2Specified");
                }
            }
        }

        public Double? PercentSolvent3
        {
            get { return m_dPercentSolvent3; }
            set
            {
                if (m_dPercentSolvent3 != value)
                {
                    m_dPercentSolvent3 = value;
                    if (value != null)
                    {
                        PercentSolvent3Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent3Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent3");
                }
            }
        }

        public Boolean PercentSolvent3Specified
        {
            get { return m_bPercentSolvent3Specified; }
            private set
            {
                if (m_bPercentSolvent3Specified != value)
                {
                    m_bPercentSolvent3Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent3Specified");
                }
            }
        }

        public Double? PercentSolvent4
        {
            get { return m_dPercentSolvent4; }
            set
            {
                if (m_dPercentSolvent4 != value)
                {
                    m_dPercentSolvent4 = value;
                    if (value != null)
                    {
                        PercentSolvent4Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent4Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent4");
                }
            }
        }

        public Boolean PercentSolvent4Specified
        {
            get { return m_bPercentSolvent4Specified; }
            private set
            {
                if (m_bPercentSolvent4Specified != value)
                {
                    m_bPercentSolvent4Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent4Specified");
                }
            }
        }

        /// <summary>
        /// Example: Flow = 1.5 stores 1.5, and Flow_DisplayValue is set to 1.5. That setter calls
        /// back into Flow, which stops because the value is equal. "Flow_DisplayValue" is raised
        /// first and "Flow" second.
        /// </summary>
        public Double? Flow
        {
            get { return m_dFlow; }
            set
            {
                if (m_dFlow != value)
                {
                    m_dFlow = value;
                    if (value != null)
                        ConvertFlowToDisplayValue();
                    else
                        this.Flow_DisplayValue = null;
                    FireNotifyPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// The grid binds to this column, so errors for Flow are reported under
        /// "Flow_DisplayValue". Null here clears Flow as well.
        /// </summary>
        public Double? Flow_DisplayValue
        {
            get { return m_dFlow_DisplayValue; }
            set
            {
                if (m_dFlow_DisplayValue != value)
                {
                    m_dFlow_DisplayValue = value;
                    if (value != null)
                        ConvertDisplayValueToFlow();
                    else
                        this.Flow = null;
                    FireNotifyPropertyChanged("Flow_DisplayValue");
                }
            }
        }

        /// <summary>
        /// The display value comes from m_highPressureLimitHelper rather than a plain copy.
        /// "HighPressureLimit" itself is not in the handler's list, so emptiness is updated through
        /// the display-value notification.
        /// </summary>
        public Double? HighPressureLimit
        {
            get { return m_dHighPressureLimit; }
            set
            {
                if (m_dHighPressureLimit != value)
                {
                    m_dHighPressureLimit = value;
                    if (value != null)
                        ConvertHighPressureLimitToDisplayValue();
                    else
                        this.HighPressureLimit_DisplayValue = null;
                    FireNotifyPropertyChanged("HighPressureLimit");
                }
            }
        }

        /// <summary>
        /// Writing the display value converts it back through the helper into HighPressureLimit.
        /// The equality checks in both setters end the exchange.
        /// </summary>
        public Double? HighPressureLimit_DisplayValue
        {
            get { return m_dHighPressureLimit_DisplayValue; }
            set
            {
                if (m_dHighPressureLimit_DisplayValue != value)
                {
                    m_dHighPressureLimit_DisplayValue = value;
                    if (value != null)
                        ConvertDisplayValueToHighPressureLimit();
                    else
                        this.HighPressureLimit = null;
                    FireNotifyPropertyChanged("HighPressureLimit_DisplayValue");
                }
            }
        }

        /// <summary>
        /// All four contacts are plain tri-state values with no cross-effects. Any change marks the
        /// row modified and recomputes IsEmpty.
        /// </summary>
        public CheckState ContactA
        {
            get { return m_csContactA; }
            set
            {
                if (m_csContactA != value)
                {
                    m_csContactA = value;
                    FireNotifyPropertyChanged("ContactA");
                }
            }
        }

        public CheckState ContactB
        {
            get { return m_csContactB; }
            set
            {
                if (m_csContactB != value)
                {
                    m_csContactB = value;
                    FireNotifyPropertyChanged("ContactB");
                }
            }
        }

        public CheckState ContactC
        {
            get { return m_csContactC; }
            set
            {
                if (m_csContactC != value)
                {
                    m_csContactC = value;
                    FireNotifyPropertyChanged("ContactC");
                }
            }
        }

        public CheckState ContactD
        {
            get { return m_csContactD; }
            set
            {
                if (m_csContactD != value)
                {
                    m_csContactD = value;
                    FireNotifyPropertyChanged("ContactD");
                }
            }
        }

        /// <summary>
        /// The setter is private and only the fixed-flag constructor calls it, so the flag is fixed
        /// for the row's lifetime.
        /// </summary>
        public Boolean IsFixed
        {
            get { return m_bIsFixed; }
            private set
            {
                if (m_bIsFixed != value)
                {
                    m_bIsFixed = value;
                    FireNotifyPropertyChanged("IsFixed");
                }
            }
        }

        public Guid ObjectID
        {
            get { return m_guidObjectID; }
        }

        /// <summary>
        /// The change-object IDs are simple notifying properties. Their notifications are not in
        /// the Modified list, so setting them does not mark the row modified.
        /// </summary>
        public Guid ChangeSolventObjectID
        {
            get { return m_guidChangeSolventObjectID; }
            set
            {
                if (m_guidChangeSolventObjectID != value)
                {
                    m_guidChangeSolventObjectID = value;
                    FireNotifyPropertyChanged("ChangeSolventObjectID");
                }
            }
        }

        public Guid ChangeQuickMixSolventObjectID
        {
            get { return m_guidChangeQuickMixSolventObjectID; }
            set
            {
                if (m_guidChangeQuickMixSolventObjectID != value)
                {
                    m_guidChangeQuickMixSolventObjectID = value;
                    FireNotifyPropertyChanged("ChangeQuickMixSolventObjectID");
                }
            }
        }

        public Guid ChangeFlowObjectID
        {
            get { return m_guidChangeFlowObjectID; }
            set
            {
                if (m_guidChangeFlowObjectID != value)
                {
                    m_guidChangeFlowObjectID = value;
                    FireNotifyPropertyChanged("ChangeFlowObjectID");
                }
            }
        }

        public Guid ChangeHighPressureLimitObjectID
        {
            get { return m_guidChangeHighPressureLimitObjectID; }
            set
            {
                if (m_guidChangeHighPressureLimitObjectID != value)
                {
                    m_guidChangeHighPressureLimitObjectID = value;
                    FireNotifyPropertyChanged("ChangeHighPressureLimitObjectID");
                }
            }
        }

        public Guid ChangeContactAObjectID
        {
            get { return m_guidChangeContactAObjectID; }
            set
            {
                if (m_guidChangeContactAObjectID != value)
                {
                    m_guidChangeContactAObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactAObjectID");
                }
            }
        }

        public Guid ChangeContactBObjectID
        {
            get { return m_guidChangeContactBObjectID; }
            set
            {
                if (m_guidChangeContactBObjectID != value)
                {
                    m_guidChangeContactBObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactBObjectID");
                }
            }
        }

        public Guid ChangeContactCObjectID
        {
            get { return m_guidChangeContactCObjectID; }
            set
            {
                if (m_guidChangeContactCObjectID != value)
                {
                    m_guidChangeContactCObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactCObjectID");
                }
            }
        }

        public Guid ChangeContactDObjectID
        {
            get { return m_guidChangeContactDObjectID; }
            set
            {
                if (m_guidChangeContactDObjectID != value)
                {
                    m_guidChangeContactDObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactDObjectID");
                }
            }
        }

        /// <summary>
        /// This returns true whenever a non-empty Guid is linked. The other *ObjectIDSpecified
        /// properties work the same way.
        /// </summary>
        public Boolean ChangeSolventObjectIDSpecified
        {
            get { return m_guidChangeSolventObjectID != Guid.Empty; }
        }

        public Boolean ChangeQuickMixSolventObjectIDSpecified
        {
            get { return m_guidChangeQuickMixSolventObjectID != Guid.Empty; }
        }

        public Boolean ChangeFlowObjectIDSpecified
        {
            get { return m_guidChangeFlowObjectID != Guid.Empty; }
        }

        public Boolean ChangeHighPressureLimitObjectIDSpecified
        {
            get { return m_guidChangeHighPressureLimitObjectID != Guid.Empty; }
        }

        public Boolean ChangeContactAObjectIDSpecified
        {
            get { return m_guidChangeContactAObjectID != Guid.Empty; }
        }

        public Boolean ChangeContactBObjectIDSpecified
        {
            get { return m_guidChangeContactBObjectID != Guid.Empty; }
        }

        public Boolean ChangeContactCObjectIDSpecified
        {
            get { return m_guidChangeContactCObjectID != Guid.Empty; }
        }

        public Boolean ChangeContactDObjectIDSpecified
        {
            get { return m_guidChangeContactDObjectID != Guid.Empty; }
        }

        public Boolean ContainsTimeValue
        {
            get
            {
                if (this.m_dTime != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This returns true only when the helper reports solvent 1, 2 or 3 as available and at
        /// least one of B, C or D is non-null. A and the curve type never count on their own.
        /// </summary>
        public Boolean ContainsSolventValues
        {
            get
            {
                if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, 1) || PumpTimeTableHelper.IsSolventAvailable(MethodBO, 2) || PumpTimeTableHelper.IsSolventAvailable(MethodBO, 3))
                {
                    if (this.m_dPercentB != null || this.m_dPercentC != null || this.m_dPercentD != null)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        public Boolean ContainsCurveType
        {
            get
            {
                if (this.m_nCurveType != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Solvent 1 is not checked because it is derived. A row with values only in unavailable
        /// quick-mix slots reports no content.
        /// </summary>
        public Boolean ContainsQuickMixSolventValues
        {
            get
            {
                if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Second) ||
                    PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Third) ||
                   PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Fourth))
                {
                    if (this.m_dPercentSolvent2 != null || this.m_dPercentSolvent3 != null || this.m_dPercentSolvent4 != null)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        public Boolean ContainsFlowValue
        {
            get
            {
                if (this.m_dFlow != null)
                    return true;
                else
                    return false;
            }
        }

        public Boolean ContainsHighPressureLimitValue
        {
            get
            {
                if (this.m_dHighPressureLimit != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This returns true for Checked or Unchecked and false only for Indeterminate.
        /// </summary>
        public Boolean ContainsContactAValue
        {
            get
            {
                if (this.m_csContactA == CheckState.Indeterminate)
                    return false;
                else
                    return true;
            }
        }

        public Boolean ContainsContactBValue
        {
            get
            {
                if (this.m_csContactB == CheckState.Indeterminate)
                    return false;
                else
                    return true;
            }
        }

        public Boolean ContainsContactCValue
        {
            get
            {
                if (this.m_csContactC == CheckState.Indeterminate)
                    return false;
                else
                    return true;
            }
        }

        public Boolean ContainsContactDValue
        {
            get
            {
                if (this.m_csContactD == CheckState.Indeterminate)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// The setter is private. FireNotifyPropertyChanged sets the flag for data properties, and
        /// ResetModified clears it without notifying.
        /// </summary>
        public Boolean Modified
        {
            get { return m_bModified; }
            private set
            {
                if (m_bModified != value)
                {
                    m_bModified = value;
                    FireNotifyPropertyChanged("Modified");
                }
            }
        }

        /// <summary>
        /// The setter is private. Only the constructors and UpdateIsEmpty change it, and a change
        /// here drives the RowEmpty error in the handler.
        /// </summary>
        public Boolean IsEmpty
        {
            get { return m_bIsEmpty; }
            private set
            {
                if (m_bIsEmpty != value)
                {
                    m_bIsEmpty = value;
                    FireNotifyPropertyChanged("IsEmpty");
                }
            }
        }

        #endregion


        #region Public functions

        /// <summary>
        /// The clone starts as a row from the fixed-flag constructor and is filled through the
        /// public setters, so derived values, IsEmpty and notifications are recomputed rather than
        /// copied. It gets a new ObjectID. The change-object IDs and recorded errors are not
        /// copied, and Modified is true.
        /// </summary>
        public Object Clone()
        {
            PumpTimeTableRow clone = new PumpTimeTableRow(this.MethodBO, this.IsFixed);
            clone.Time = this.Time;
            // The setter order matters. Copying A first recomputes it as 100 while B–D are still
            // null, and copying B, C and D then recomputes it. For example, a source with A=70 and
            // B=30 gives A=100, then A=70.
            clone.PercentA = this.PercentA;
            clone.PercentB = this.PercentB;
            clone.PercentC = this.PercentC;
            clone.PercentD = this.PercentD;
            clone.CurveType = this.CurveType;
            clone.PercentSolvent1 = this.PercentSolvent1;
            clone.PercentSolvent2 = this.PercentSolvent2;
            clone.PercentSolvent3 = this.PercentSolvent3;
            clone.PercentSolvent4 = this.PercentSolvent4;
            clone.Flow = this.Flow;
            clone.HighPressureLimit = this.HighPressureLimit;
            clone.ContactA = this.ContactA;
            clone.ContactB = this.ContactB;
            clone.ContactC = this.ContactC;
            clone.ContactD = this.ContactD;
            return clone;
        }

        #endregion


        #region IDataErrorInfo members

        /// <summary>
        /// Row-level error text for IDataErrorInfo. Any recorded error of any kind yields one
        /// generic resource message.
        /// </summary>
        public string Error
        {
            get
            {
                if (m_dictErrors.Count == 0)
                    return string.Empty;
                else
                    return TimeTableResources.Validation_ErrorRowContainsErrors;
            }
        }

        /// <summary>
        /// Returns the per-column error text. Unlisted columns, including PercentA and
        /// PercentSolvent1, never show errors.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Time":
                        return GetErrorString(PumpTimeTableRowProperty.Time);
                    case "PercentB":
                        return GetErrorString(PumpTimeTableRowProperty.PercentB);
                    case "PercentC":
                        return GetErrorString(PumpTimeTableRowProperty.PercentC);
                    case "PercentD":
                        return GetErrorString(PumpTimeTableRowProperty.PercentD);
                    case "CurveType":
                        return GetErrorString(PumpTimeTableRowProperty.CurveType);
                    // All three quick-mix solvent columns share the single QuickMixSolvent error
                    // group, so they show the same text.
                    case "PercentSolvent2":
                    case "PercentSolvent3":
                    case "PercentSolvent4":
                        return GetErrorString(PumpTimeTableRowProperty.QuickMixSolvent);
                    case "Flow_DisplayValue":
                        return GetErrorString(PumpTimeTableRowProperty.Flow);
                    case "HighPressureLimit_DisplayValue":
                        return GetErrorString(PumpTimeTableRowProperty.HighPressureLimit);
                    case "ContactA":
                        return GetErrorString(PumpTimeTableRowProperty.ContactA);
                    case "ContactB":
                        return GetErrorString(PumpTimeTableRowProperty.ContactB);
                    case "ContactC":
                        return GetErrorString(PumpTimeTableRowProperty.ContactC);
                    case "ContactD":
                        return GetErrorString(PumpTimeTableRowProperty.ContactD);
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Joins the messages of every error type recorded for one property, separated by newlines,
        /// in the declaration order of ErrorType. For example, Time with both RowEmpty and
        /// TimeTableEntryLimit set returns two lines.
        /// </summary>
        private string GetErrorString(PumpTimeTableRowProperty property)
        {
            string strResult = string.Empty;
            string strDictKey = string.Empty;
            foreach (string errorType in Enum.GetNames(typeof(ErrorType)))
            {
                strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + errorType;
                if (m_dictErrors.ContainsKey(strDictKey))
                {
                    if (String.IsNullOrEmpty(strResult))
                        strResult = m_dictErrors[strDictKey];
                    else
                        strResult = strResult + System.Environment.NewLine + m_dictErrors[strDictKey];
                }
            }
            return strResult;
        }

        #endregion


        #region Process functions

        /// <summary>
        /// Must run after MethodBO is assigned. Dispose removes the configuration subscription made
        /// here.
        /// </summary>
        private void SetupUnitHelper()
        {
            m_highPressureLimitHelper = new PressureValueHelperBar(MethodBO.Method.Configuration, MethodBO.Method, "HighPressureLimit");
            // The helper receives the row's notify method as a callback, so notifications from the
            // helper pass through FireNotifyPropertyChanged and its Modified logic.
            m_highPressureLimitHelper.Init(FireNotifyPropertyChanged);
            MethodBO.Method.Configuration.PropertyChanged += new PropertyChangedEventHandler(Configuration_PropertyChanged);
        }

        /// <summary>
        /// Any configuration change is forwarded to the pressure helper, whatever the property
        /// name.
        /// </summary>
        private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.m_highPressureLimitHelper.NotifyConfigChanged();
        }

        /// <summary>
        /// Recomputes A as 100 minus each non-null value of B, C and D. The method rounds to 5
        /// decimal places after each subtraction to remove floating-point residue. For example,
        /// with B=30 and C=25.5, A becomes 44.5.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity", Justification="There is a process to do. This is okay")]
        private void ProcessPercentValueChanged()
        {
            Double? dValue = 100;
            if (m_dPercentB != null)
            {
                dValue = dValue - m_dPercentB;
                // This rounding goes through Math.Round, which by default rounds midpoints to even
                // at the 5th decimal place.
                dValue = NormalizeDoubleValue(dValue, 5);
            }
            if (m_dPercentC != null)
            {
                dValue = dValue - m_dPercentC;
                dValue = NormalizeDoubleValue(dValue, 5);
            }
            if (m_dPercentD != null)
            {
                dValue = dValue - m_dPercentD;
                dValue = NormalizeDoubleValue(dValue, 5);
            }
            // If the total of B, C and D exceeds 100, for example B=60 and C=50, the remainder is
            // -10. In that case A keeps its previous value and no notification is raised.
            if( dValue.Value < 0 )
                return;
            // The field is written directly, so PercentASpecified is left as it was and the
            // PercentA setter does not run again.
            m_dPercentA = dValue;
            this.FireNotifyPropertyChanged("PercentA");
        }

        /// <summary>
        /// Clears A–D and the curve type as one group. Any setter that receives null calls this
        /// method, as does a solvent-element change when B, C and D are all unspecified.
        /// </summary>
        private void ProcessPercentOrCurveTypeValueDeleted()
        {
            // The fields are written directly to avoid re-entering the setters, which would call
            // this method again.
            m_dPercentA = null;
            m_dPercentB = null;
            m_dPercentC = null;
            m_dPercentD = null;
            m_nCurveType = null;
            PercentASpecified = false;
            PercentBSpecified = false;
            PercentCSpecified = false;
            PercentDSpecified = false;
            CurveTypeSpecified = false;
            // Each notification runs the handler, which updates IsEmpty and marks the row
            // modified.
            this.FireNotifyPropertyChanged("PercentA");
            this.FireNotifyPropertyChanged("PercentB");
            this.FireNotifyPropertyChanged("PercentC");
            this.FireNotifyPropertyChanged("PercentD");
            this.FireNotifyPropertyChanged("CurveType");
        }

        /// <summary>
        /// Recomputes solvent 1 as 100 minus solvents 2–4, using the same rounding and the same
        /// rule for negative remainders as the A–D group.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
        private void ProcessPercentSolventValueChanged()
        {
            Double? dValue = 100;
            
            // Only slots that the helper reports as available are subtracted. A value held in an
            // unavailable slot is ignored in the remainder.
            if (PumpTimeTableHelper.IsQuickMixSolventAvailable( MethodBO, QuickMixSolventEnum.Second) && m_dPercentSolvent2 != null)
            {
                dValue = dValue - m_dPercentSolvent2;
                dValue = NormalizeDoubleValue(dValue, 5);
            }
            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Third) && m_dPercentSolvent3 != null)
            {
                dValue = dValue - m_dPercentSolvent3;
                dValue = NormalizeDoubleValue(dValue, 5);
            }

            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Fourth) && m_dPercentSolvent4 != null)
            {
                dValue = dValue - m_dPercentSolvent4;
                dValue = NormalizeDoubleValue(dValue, 5);
            }
            if (dValue.Value < 0)
                return;
            m_dPercentSolvent1 = dValue;
            this.FireNotifyPropertyChanged("PercentSolvent1");
        }

        /// <summary>
        /// Clears all four quick-mix solvents as one group, writing the fields directly so the
        /// setters are not re-entered.
        /// </summary>
        private void ProcessPercentSolventValueDeleted()
        {
            m_dPercentSolvent1 = null;
            m_dPercentSolvent2 = null;
            m_dPercentSolvent3 = null;
            m_dPercentSolvent4 = null;
            PercentSolvent1Specified = false;
            PercentSolvent2Specified = false;
            PercentSolvent3Specified = false;
            PercentSolvent4Specified = false;
            this.FireNotifyPropertyChanged("PercentSolvent1");
            this.FireNotifyPropertyChanged("PercentSolvent2");
            this.FireNotifyPropertyChanged("PercentSolvent3");
            this.FireNotifyPropertyChanged("PercentSolvent4");
        }

        /// <summary>
        /// Time and curve type do not count toward content. A row holding only a time is therefore
        /// empty.
        /// </summary>
        private void UpdateIsEmpty()
        {
            if (this.ContainsSolventValues == false &&
                this.ContainsQuickMixSolventValues == false &&
                this.ContainsFlowValue == false &&
                this.ContainsHighPressureLimitValue == false &&
                this.ContainsContactAValue == false &&
                this.ContainsContactBValue == false &&
                this.ContainsContactCValue == false &&
                this.ContainsContactDValue == false)
            {
                IsEmpty = true;
            }
            else
            {
                IsEmpty = false;
            }
        }

        /// <summary>
        /// Removes the TimeTableEntryLimit error from each value group that no longer holds a
        /// value. It leaves RowEmpty and other error types untouched.
        /// </summary>
        private void ResetTimeTableEntryLimitErrors()
        {
            if (!this.ContainsSolventValues)
            {
                this.ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit);
                this.ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit);
                this.ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsCurveType)
            {
                this.ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsQuickMixSolventValues)
            {
                this.ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsFlowValue)
            {
                this.ResetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsHighPressureLimitValue)
            {
                this.ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactAValue)
            {
                this.ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactBValue)
            {
                this.ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactCValue)
            {
                this.ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactDValue)
            {
                this.ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit);
            }
        }

        #endregion


        #region Event handling

        /// <summary>
        /// The row's handler for its own notifications. Data properties recompute IsEmpty, and an
        /// IsEmpty change sets or removes the RowEmpty error on Time for non-fixed rows. Every
        /// notification, including "Error" and "Modified", then prunes stale entry-limit errors.
        /// </summary>
        private void PumpTimeTableRow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "PercentA":
                case "PercentB":
                case "PercentC":
                case "PercentD":
                case "CurveType":
                case "PercentSolvent1":
                case "PercentSolvent2":
                case "PercentSolvent3":
                case "PercentSolvent4":
                case "Flow":
                case "Flow_DisplayValue":
                case "HighPressureLimit_DisplayValue":
                case "ContactA":
                case "ContactB":
                case "ContactC":
                case "ContactD":
                    UpdateIsEmpty();
                    break;
                case "IsEmpty":
                    // Fixed rows are exempt, so a fixed row may stay empty without showing an
                    // error.
                    if (IsFixed == false)
                    {
                        if (IsEmpty)
                        {
                            SetError(PumpTimeTableRowProperty.Time, ErrorType.RowEmpty, TimeTableResources.Validation_ErrorEmptyRow);
                        }
                        else
                        {
                            ResetError(PumpTimeTableRowProperty.Time, ErrorType.RowEmpty);
                        }
                    }
                    break;
                default:
                    break;
            }
            // This also runs for notifications raised during SetError and ResetError. The
            // ContainsKey guard in ResetError ends that nesting.
            ResetTimeTableEntryLimitErrors();
        }

        /// <summary>
        /// Any property change on any solvent composition element triggers this handler. It
        /// recomputes A when B, C or D is specified, and otherwise clears the whole A–D and
        /// curve-type group.
        /// </summary>
        private void methodSolventElementType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.PercentBSpecified || this.PercentCSpecified || this.PercentDSpecified)
            {
                this.ProcessPercentValueChanged();
            }
            else
            {
                this.ProcessPercentOrCurveTypeValueDeleted();
            }
            this.UpdateIsEmpty();
        }

        /// <summary>
        /// Recomputes solvent 1 when any of solvents 2–4 is specified, and otherwise clears all
        /// four. Like the solvent-element handler, it then updates IsEmpty.
        /// </summary>
        private void methodQuickMixSolvent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PercentSolvent2Specified || PercentSolvent3Specified || PercentSolvent4Specified)
            {
                this.ProcessPercentSolventValueChanged();
            }
            else
            {
                this.ProcessPercentSolventValueDeleted();
            }
            this.UpdateIsEmpty();
        }

        #endregion

        #region Converters

        /// <summary>
        /// Display value and flow are identical, with no unit conversion. This method only starts
        /// the mirrored assignment.
        /// </summary>
        private void ConvertFlowToDisplayValue()
        {
            if (this.Flow != null)
            {
                this.Flow_DisplayValue = this.Flow.Value;
            }
        }

        private void ConvertDisplayValueToFlow()
        {
            if (this.Flow_DisplayValue != null)
            {
                this.Flow = this.Flow_DisplayValue.Value;
            }
        }

        /// <summary>
        /// The helper turns the stored limit into its display value. The helper's Value is written
        /// before DisplayValue is read.
        /// </summary>
        private void ConvertHighPressureLimitToDisplayValue()
        {
            if (this.HighPressureLimit != null)
            {
                m_highPressureLimitHelper.Value = this.HighPressureLimit.Value;
                this.HighPressureLimit_DisplayValue = m_highPressureLimitHelper.DisplayValue;
            }
        }

        /// <summary>
        /// The reverse direction: write the helper's DisplayValue, then read back the stored Value.
        /// </summary>
        private void ConvertDisplayValueToHighPressureLimit()
        {
            if (this.HighPressureLimit_DisplayValue != null)
            {
                m_highPressureLimitHelper.DisplayValue = this.HighPressureLimit_DisplayValue.Value;
                this.HighPressureLimit = m_highPressureLimitHelper.Value;
            }
        }

        #endregion Converters


        #region Normalize

        /// <summary>
        /// Rounds to the given number of decimal places and returns null unchanged.
        /// </summary>
        static private Double? NormalizeDoubleValue(Double? dValue, int nDecimalPlace)
        {            
            if (dValue != null)
            {
                dValue = Math.Round(dValue.Value, nDecimalPlace);
            }
            return dValue;
        }
        #endregion Normalize


        #region INotifyPropertyChanged implementation

        /// <summary>
        /// Explicit accessors over a private delegate field, so the fire methods can invoke it
        /// directly.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.PropertyChangedEvent += value; }
            remove { this.PropertyChangedEvent -= value; }
        }

        /// <summary>
        /// Notifications are raised only when a subscriber exists. That is always true after
        /// construction, because the row subscribes itself.
        /// </summary>
        private void FireNotifyPropertyChanged(String info)
        {
            if (this.PropertyChangedEvent != null)
            {
                this.PropertyChangedEvent(this, new PropertyChangedEventArgs(info));
                switch (info)
                {
                    case "Time":
                    case "PercentA":
                    case "PercentB":
                    case "PercentC":
                    case "PercentD":
                    case "CurveType":
                    case "PercentSolvent1":
                    case "PercentSolvent2":
                    case "PercentSolvent3":
                    case "PercentSolvent4":
                    case "Flow":
                    case "Flow_DisplayValue":
                    case "HighPressureLimit_DisplayValue":
                    case "ContactA":
                    case "ContactB":
                    case "ContactC":
                    case "ContactD":
                        // Data-property notifications mark the row modified. Error, flag and ID
                        // notifications do not.
                        this.Modified = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Raises a column refresh for error display without touching Modified, so error changes
        /// alone never mark the row modified.
        /// </summary>
        private void FireNotifyErrorChanged(String info)
        {
            if (this.PropertyChangedEvent != null)
            {
                this.PropertyChangedEvent(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Detaches all three kinds of subscriptions once, guarded by m_bDisposed. A freshly
        /// created delegate removes the attached one because delegate equality compares target and
        /// method.
        /// </summary>
        public void Dispose()
        {
            //unsubscribing events
            if (!this.m_bDisposed)
            {
                // Only the elements in the collection at this point are detached.
                foreach (MethodSolventElementType element in this.MethodBO.Method.SolventComposition)
                {
                    element.PropertyChanged -= new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
                }

                // Removing the self-subscription stops all internal bookkeeping, such as IsEmpty
                // and error upkeep, unless other listeners are still attached.
                PropertyChanged -= new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
                this.MethodBO.Method.Configuration.PropertyChanged -= new PropertyChangedEventHandler(Configuration_PropertyChanged);
                this.m_bDisposed = true;
            }
        }

        #endregion
    }
}
