/*
 * Keeps the pump time-table grid in step with the method business object (MethodBO) through the
 * binding source m_bindingSourcePumpTimeTableRows, which all of these methods share. The fixed row
 * is filled from the method's start settings, while the editable rows are checked for time range,
 * duplicate times and per-column validation messages. ValidatePumpTimeTable clears and resets row
 * errors, sets new ones, repaints the grid, and only then calls UpdateCanSwitchView, which reads
 * those errors. So validation has to run before the CanSwitchView flag reflects the current rows.
 * Button enabling and Time-column sorting are handled separately from the row data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
	/// <summary>
	/// The user control used for modifying the pump driver's time table.
	/// </summary>
	public partial class PumpTimeTableUserCtrl : CommonBaseControl
	{
		/// <summary>
		/// Returns the first solvent-composition element whose PumpChannel equals channel. It
		/// returns null when MethodBO is not set or no element matches, and callers treat null as
		/// "leave the value unchanged".
		/// </summary>
		private MethodSolventElementType GetSolventByChannel(int channel)
		{
			MethodSolventElementType pumpSuCmpElement = null;

			if (MethodBO != null)
			{
				foreach (MethodSolventElementType pumpSolventElement in MethodBO.Method.SolventComposition)
				{
					if (pumpSolventElement.PumpChannel == channel)
					{
						pumpSuCmpElement = pumpSolventElement;
						break;
					}
				}
			}
			return pumpSuCmpElement;
		}

		/// <summary>
		/// Copies the method's start conditions into every fixed row, so the row shown at time 0
		/// mirrors the method rather than user input. The Flow and HighPressureLimit reads go to
		/// MethodBO.Method without a null check, so MethodBO is expected to be set here.
		/// </summary>
		private void UpdateFixedHeaderRow()
		{
			MethodSolventElementType pumpSuCmpElement = null;

			foreach (PumpTimeTableRow row in m_bindingSourcePumpTimeTableRows.List)
			{
				if (row.IsFixed)
				{
					row.Time = 0;

					// Channels 0 to 3 feed percentages A to D. If a channel has no solvent
					// element, that percentage keeps whatever value the row already held.
					pumpSuCmpElement = GetSolventByChannel(0);
					if (pumpSuCmpElement != null)
						row.PercentA = pumpSuCmpElement.Percentage;

					pumpSuCmpElement = GetSolventByChannel(1);
					if (pumpSuCmpElement != null)
						row.PercentB = pumpSuCmpElement.Percentage;

					pumpSuCmpElement = GetSolventByChannel(2);
					if (pumpSuCmpElement != null)
						row.PercentC = pumpSuCmpElement.Percentage;

					pumpSuCmpElement = GetSolventByChannel(3);
					if (pumpSuCmpElement != null)
						row.PercentD = pumpSuCmpElement.Percentage;

					// The fixed row carries no curve type, since nothing is ramped into the start
					// conditions.
					row.CurveType = null;
					row.Flow = MethodBO.Method.Flow;
					row.HighPressureLimit = MethodBO.Method.HighPressureLimit;

					// Contact states are copied only when the method marks ExtContacts as
					// specified. Otherwise the row's previous contact values stay as they are.
					if (MethodBO.Method.ExtContactsSpecified)
					{
						row.ContactA = MapContactState(MethodBO.Method.ExtContacts.Contact1);
						row.ContactB = MapContactState(MethodBO.Method.ExtContacts.Contact2);
						row.ContactC = MapContactState(MethodBO.Method.ExtContacts.Contact3);
						row.ContactD = MapContactState(MethodBO.Method.ExtContacts.Contact4);
					}
				}
			}
		}

		/// <summary>
		/// All nine editing controls share a single enabled state. They are disabled when there is
		/// no method or the control is read-only, and enabled otherwise.
		/// </summary>
		private void UpdateButtonState()
		{
			if (MethodBO == null || this.ReadOnly)
			{
				ultraButtonAdd.Enabled = false;
				ultraButtonClearAll.Enabled = false;
				ultraButtonCopy.Enabled = false;
				ultraButtonCut.Enabled = false;
				ultraButtonPaste.Enabled = false;
				ultraButtonRemove.Enabled = false;
				ultraButtonClearEmpty.Enabled = false;
				ultraButtonShiftTimes.Enabled = false;
				ultraTextEditorShiftTime.Enabled = false;
			}
			else
			{
				ultraButtonAdd.Enabled = true;
				ultraButtonClearAll.Enabled = true;
				ultraButtonCopy.Enabled = true;
				ultraButtonCut.Enabled = true;
				ultraButtonPaste.Enabled = true;
				ultraButtonRemove.Enabled = true;
				ultraButtonClearEmpty.Enabled = true;
				ultraButtonShiftTimes.Enabled = true;
				ultraTextEditorShiftTime.Enabled = true;
			}
		}

		/// <summary>
		/// Revalidate the pump timetable.
		/// </summary>
		private void ValidatePumpTimeTable()
		{
			// Maps each accepted time to the first row that used it, so a later row with the same
			// time can flag both itself and that first row.
			var containedValues = new Dictionary<double, PumpTimeTableRow>();
			TimeTableEntryBaseType timeTableEntry = null;

			// Clearing the error provider and resetting the three time errors first means a
			// corrected row loses its old marks before it is checked again.
			errorProviderPumpTimeTable.Clear();

			foreach (PumpTimeTableRow row in m_bindingSourcePumpTimeTableRows.List)
			{
				// Fixed rows are skipped here because their values come from the method in
				// UpdateFixedHeaderRow, not from user input.
				if (!row.IsFixed)
				{
					row.ResetError(PumpTimeTableRowProperty.Time, ErrorType.TimeMissing);
					row.ResetError(PumpTimeTableRowProperty.Time, ErrorType.TimeRange);
					row.ResetError(PumpTimeTableRowProperty.Time, ErrorType.TimeUsedTwice);

					if (row.ContainsTimeValue)
					{
						// Times above 99999 get a range error and are not added to the dictionary,
						// so they never take part in duplicate detection. For example, 100000 is
						// flagged as out of range, while 99999 passes on to the duplicate check.
						if (row.Time > 99999 && row.Time != null)
						{
							row.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeRange, TimeTableResources.Validation_ErrorTimeLimit);
						}
						else if (!containedValues.ContainsKey((double)row.Time))
						{
							containedValues.Add((double)row.Time, row);
						}
						else
						{
							// With rows at times 1.5, 2.0 and 1.5, the third row finds the first
							// in the dictionary, and both get TimeUsedTwice while the 2.0 row
							// stays clean. Any further 1.5 flags the first row again along with
							// itself.
							PumpTimeTableRow secondRow;
							if (containedValues.TryGetValue((double)row.Time, out secondRow))
							{
								secondRow.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeUsedTwice, TimeTableResources.Validation_ErrorTimeUsedTwice);
							}
							row.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeUsedTwice, TimeTableResources.Validation_ErrorTimeUsedTwice);
						}
					}
					else
					{
						row.SetError(PumpTimeTableRowProperty.Time, ErrorType.TimeMissing, TimeTableResources.Validation_ErrorTimeMissing);
					}

					// The timetable entry is looked up by the row's object ID, and its indexer
					// returns the validation message for a named property, where an empty message
					// means valid. Only the B, C and D percentages are checked this way. If no
					// entry is found, the existing errors for those columns are left untouched.
					if (row.ContainsSolventValues)
					{
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeSolventObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry["PercentB"]))
								row.SetError(PumpTimeTableRowProperty.PercentB, ErrorType.ValidationError, timeTableEntry["PercentB"]);
							else
								row.ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.ValidationError);

							if (!string.IsNullOrEmpty(timeTableEntry["PercentC"]))
								row.SetError(PumpTimeTableRowProperty.PercentC, ErrorType.ValidationError, timeTableEntry["PercentC"]);
							else
								row.ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.ValidationError);

							if (!string.IsNullOrEmpty(timeTableEntry["PercentD"]))
								row.SetError(PumpTimeTableRowProperty.PercentD, ErrorType.ValidationError, timeTableEntry["PercentD"]);
							else
								row.ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.ValidationError);
						}
					}
					else
					{
						row.ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.ValidationError);
						row.ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.ValidationError);
						row.ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.ValidationError);
					}

					if (row.ContainsCurveType)
					{
						// The curve type is validated against the same entry as the solvent
						// percentages, since both use ChangeSolventObjectID, but it is read
						// through its own "CurveType" key.
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeSolventObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry["CurveType"]))
								row.SetError(PumpTimeTableRowProperty.CurveType, ErrorType.ValidationError, timeTableEntry["CurveType"]);
							else
								row.ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.ValidationError);
						}
					}
					else
					{
						row.ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.ValidationError);
					}

					if (row.ContainsQuickMixSolventValues)
					{
						// From here on each column has its own entry, and that entry's whole Error
						// text is used rather than a per-property message. When the row holds no
						// value for the column, its validation error is reset so a removed value
						// cannot leave a stale mark.
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeQuickMixSolventObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry.Error))
								row.SetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.ValidationError, timeTableEntry.Error);
							else
								row.ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.ValidationError);
						}
					}
					else
					{
						row.ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.ValidationError);
					}

					if (row.ContainsFlowValue)
					{
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeFlowObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry.Error))
								row.SetError(PumpTimeTableRowProperty.Flow, ErrorType.ValidationError, timeTableEntry.Error);
							else
								row.ResetError(PumpTimeTableRowProperty.Flow, ErrorType.ValidationError);
						}
					}
					else
					{
						row.ResetError(PumpTimeTableRowProperty.Flow, ErrorType.ValidationError);
					}

					if (row.ContainsHighPressureLimitValue)
					{
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeHighPressureLimitObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry.Error))
								row.SetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.ValidationError, timeTableEntry.Error);
							else
								row.ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.ValidationError);
						}
					}
					else 
					{
						row.ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.ValidationError);
					}

					if (row.ContainsContactAValue)
					{
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeContactAObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry.Error))
								row.SetError(PumpTimeTableRowProperty.ContactA, ErrorType.ValidationError, timeTableEntry.Error);
							else
								row.ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.ValidationError);
						}
					}
					else
					{
						row.ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.ValidationError);
					}

					if (row.ContainsContactBValue)
					{
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeContactBObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry.Error))
								row.SetError(PumpTimeTableRowProperty.ContactB, ErrorType.ValidationError, timeTableEntry.Error);
							else
								row.ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.ValidationError);
						}
					}
					else 
					{
						row.ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.ValidationError);
					}

					if (row.ContainsContactCValue)
					{
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeContactCObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry.Error))
								row.SetError(PumpTimeTableRowProperty.ContactC, ErrorType.ValidationError, timeTableEntry.Error);
							else
								row.ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.ValidationError);
						}
					}
					else
					{
						row.ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.ValidationError);
					}

					if (row.ContainsContactDValue)
					{
						timeTableEntry = this.GetTimeTableEntryByObjectID(row.ChangeContactDObjectID.ToString());
						if (timeTableEntry != null)
						{
							if (!string.IsNullOrEmpty(timeTableEntry.Error))
								row.SetError(PumpTimeTableRowProperty.ContactD, ErrorType.ValidationError, timeTableEntry.Error);
							else
								row.ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.ValidationError);
						}
					}
					else
					{
						row.ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.ValidationError);
					}
				}
			}

			// Repaints the grid so the error marks just set or reset become visible.
			timeTable.Invalidate();

			// Has to come after the loop, because UpdateCanSwitchView reads the row errors that
			// the loop has just updated.
			this.UpdateCanSwitchView();
		}

		/// <summary>
		/// Returns a value with max 2 decimals.
		/// </summary>
		/// <param name="dValue">Value for conversion</param>
		/// <returns>double value rounded to 2 decimals.</returns>
		private double GetDoubleValue(double dValue)
		{
			// Math.Round uses round-half-to-even by default, so 1.23456 gives 1.23 and 0.125 gives
			// 0.12 rather than 0.13.
			return Math.Round(dValue, 2);
		}

		/// <summary>
		/// User has clicked on the column header Time, we need to sort the list.
		/// </summary>
		private void SortTimeColumn()
		{
			// Each call moves the sort through a cycle: None or Disabled goes to Ascending,
			// Ascending goes to Descending, and Descending goes back to Ascending. The cycle never
			// returns to None.
			if ((timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator == SortIndicator.None) ||
				(timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator == SortIndicator.Disabled))
			{
				timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.Ascending;
			}
			else if (timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator == SortIndicator.Ascending)
			{
				timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.Descending;
			}
			else
			{
				timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.Ascending;
			}

			// Setting the indicator alone does not reorder the rows. RefreshSort(true) re-sorts
			// the band, and Refresh then repaints the grid.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Band.SortedColumns.RefreshSort(true);
			timeTable.Refresh();
		}

		/// <summary>
		/// Remove Sort indicator on time column.
		/// </summary>
		private void RemoveSortIndicatoOfTimeColumn()
		{
			// Only the indicator is reset here. The rows keep their current order until something
			// re-sorts them.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = SortIndicator.None;
		}

		/// <summary>
		/// Update the CanSwitchView property.
		/// </summary>
		private void UpdateCanSwitchView()
		{
			// Check if TimeTable greater than MaximalEntries
			if (MethodBO.Method.Timetable.TimetableEntry.Count > MethodBO.Method.Configuration.MaxTimeTableEntries)
			{
				// The entry-count limit is checked before any row. For example, with
				// MaxTimeTableEntries set to 10 and 11 entries, switching is refused even if every
				// row is valid.
				this.CanSwitchView = false;
				return;
			}
			// Check if TimeTable Error or Warning
			// if not found all OK
			foreach (PumpTimeTableRow row in m_bindingSourcePumpTimeTableRows.List)
			{
				// Check if entry contains something, else user need to correct invisible entry
				if (!row.IsFixed && row.IsEmpty)
				{
					this.CanSwitchView = false;
					return;
				}
				// Check for table error or missing required data
				if (!string.IsNullOrEmpty(row.Error))
				{
					this.CanSwitchView = false;
					return;
				}
			}
			// Switching is allowed only when the entry count is within the limit and no row failed
			// either check. The method stops at the first row that fails.
			this.CanSwitchView = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are disposed only on an explicit dispose, not during
			// finalization, and the base class always gets the call.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
