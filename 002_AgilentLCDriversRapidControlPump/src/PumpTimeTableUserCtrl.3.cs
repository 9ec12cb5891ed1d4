/*
 * Lets the user edit a pump time table shown in the timeTable grid, which is bound to
 * m_bindingSourcePumpTimeTableRows. Button clicks and grid key events route to row operations:
 * add, remove, clear, cut, copy, paste, clear empty rows and shift times. Each operation that
 * changes rows brackets its work with MethodBO.Method.SuspendObjectChangedEvents and
 * ResumeObjectChangedEvents, and calls ConvertPumpTimeTableBindingSourceToMethodBOTimeTable before
 * resuming so the method object receives the edited table. Rows whose IsFixed flag is set are
 * drawn grey and disabled, and the delete, clip and shift operations skip them. m_clipList is
 * shared between cut or copy and paste.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.PumpValveCluster;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        #region User Actions

        private void ultraButtonAdd_Click(object sender, EventArgs e)
        {
            this.AddRow();
        }

        private void ultraButtonRemove_Click(object sender, EventArgs e)
        {
            this.RemoveRow();
        }

        private void ultraButtonClearAll_Click(object sender, EventArgs e)
        {
            this.ClearTimeTable();
        }

        private void ultraButtonCut_Click(object sender, EventArgs e)
        {
            this.CutRow();
        }

        private void ultraButtonCopy_Click(object sender, EventArgs e)
        {
            this.CopyRow();
        }

        private void ultraButtonPaste_Click(object sender, EventArgs e)
        {
            this.PasteRow();
        }

        private void ultraButtonClearEmpty_Click(object sender, EventArgs e)
        {
            this.ClearEmptyRows();
        }

        /// <summary>
        /// Text that Double.TryParse cannot read, in the current culture, does nothing and sets no
        /// error message.
        /// </summary>
        private void ultraButtonShiftTimes_Click(object sender, EventArgs e)
        {
            double dShift = 0;

            if (Double.TryParse(this.ultraTextEditorShiftTime.Text, out dShift))
            {
                this.ShiftTime(dShift);
            }
        }
        #endregion

        #region General Methods

        /// <summary>
        /// With at most one row present, the new row is built without a time. Otherwise it takes
        /// the whole-number part of the last row's time plus one. If the active row has a time,
        /// that time is used instead of the last row's.
        /// </summary>
        private void AddRow()
        {
            if (this.m_bindingSourcePumpTimeTableRows == null)
            {
                return;
            }

            // Leaves the active cell so an edit in progress ends before the bound list changes.
            if (this.timeTable.ActiveCell != null)
            {
                this.timeTable.PerformAction(UltraGridAction.DeactivateCell);
            }

            this.MethodBO.Method.SuspendObjectChangedEvents();

            if (this.m_bindingSourcePumpTimeTableRows.List.Count <= 1)
            {
                this.m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO));
            }
            else
            {
                // A row with no time contributes nothing, so a null time on both rows gives a new
                // time of 1.
                int newTime = 0;

                if (((PumpTimeTableRow)
                    (this.m_bindingSourcePumpTimeTableRows.List[this.m_bindingSourcePumpTimeTableRows.List.Count - 1])).Time != null)
                {
                    newTime = (int)((PumpTimeTableRow)
                                (this.m_bindingSourcePumpTimeTableRows.List[this.m_bindingSourcePumpTimeTableRows.List.Count - 1])).Time.Value;
                }

                if (this.timeTable.ActiveRow != null)
                {
                    if (((PumpTimeTableRow)
                            (this.m_bindingSourcePumpTimeTableRows.List[this.timeTable.ActiveRow.Index])).Time != null)
                    {
                        newTime = (int)((PumpTimeTableRow)
                            (this.m_bindingSourcePumpTimeTableRows.List[this.timeTable.ActiveRow.Index])).Time.Value;
                    }
                }

                // Example: last row at 4.7 with no active row gives (int)4.7 = 4, then 5; an
                // active row at 2.3 gives 3 instead.
                newTime++;

                this.m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, (double)newTime));
            }

            // Puts the first cell of the last grid row into edit mode so the user can type
            // straight into the added row.
            this.timeTable.Rows[this.timeTable.Rows.Count - 1].Cells[0].Activate();
            this.timeTable.PerformAction(UltraGridAction.EnterEditMode);

            // The method object is updated while change events are still suspended, and the events
            // resume only afterwards.
            this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// When a cell is active, only that cell's row is deleted. Otherwise every selected row is
        /// deleted. Fixed rows are left in place either way. Delete(false) removes rows without the
        /// grid's confirmation prompt.
        /// </summary>
        private void RemoveRow()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            if (this.timeTable.ActiveCell != null)
            {
                if (!(bool)(this.timeTable.ActiveCell.Row.Cells["IsFixed"].Value))
                {
                    this.timeTable.Rows[this.timeTable.ActiveCell.Row.Index].Delete(false);
                }
            }
            else
            {
                // Each pass looks only at Selected.Rows[0]. A fixed row is deselected and any
                // other row is deleted, so the collection shrinks every pass and the loop ends.
                while (this.timeTable.Selected.Rows.Count > 0)
                {
                    if ((bool)(this.timeTable.Selected.Rows[0].Cells["IsFixed"].Value))
                    {
                        this.timeTable.Selected.Rows[0].Selected = false;
                    }
                    else
                    {
                        this.timeTable.Selected.Rows[0].Delete(false);
                    }
                }
            }

            this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        private void ClearTimeTable()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            // Walks backwards so deleting a row does not shift the indexes of rows not yet
            // visited.
            for (int i = this.timeTable.Rows.Count-1; i >= 0; i--)
            {
                if (!(bool)(this.timeTable.Rows[i].Cells["IsFixed"].Value))
                {
                    this.timeTable.Rows[i].Delete(false);
                }
            }

            this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Stores the selected unfixed rows in m_clipList as references to the existing row
        /// objects, not copies, and then deletes them through RemoveRow.
        /// </summary>
        private void CutRow()
        {
            PumpTimeTableRow row = null;
            this.MethodBO.Method.SuspendObjectChangedEvents();
            this.m_clipList.Clear();

            foreach (UltraGridRow gridRow in this.timeTable.Selected.Rows)
            {
                if (!(bool)(gridRow.Cells["IsFixed"].Value))
                {
                    // The grid's ObjectID text is parsed as a Guid and looked up in the bound
                    // list; a row that is not found is not clipped.
                    row = this.GetPumpTimeTableRowByGuid(new Guid(gridRow.Cells["ObjectID"].Text));
                    if (row != null)
                    {
                        this.m_clipList.Add(row);
                    }
                }
            }

            this.MethodBO.Method.ResumeObjectChangedEvents();

            // RemoveRow deletes the active cell's row if one is active, otherwise the selected
            // rows, so the active cell is left first and the clipped selected rows are deleted.
            if (this.timeTable.ActiveCell != null)
            {
                this.timeTable.PerformAction(UltraGridAction.DeactivateCell);
            }

            this.RemoveRow();

            // Converts once more in its own suspend/resume pair after RemoveRow has finished its
            // own conversion.
            this.MethodBO.Method.SuspendObjectChangedEvents();
            this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Fills m_clipList the same way CutRow does but deletes nothing, so no change events are
        /// suspended.
        /// </summary>
        private void CopyRow()
        {
            PumpTimeTableRow row = null;
            this.m_clipList.Clear();

            foreach (UltraGridRow gridRow in this.timeTable.Selected.Rows)
            {
                if (!(bool)(gridRow.Cells["IsFixed"].Value))
                {
                    row = this.GetPumpTimeTableRowByGuid(new Guid(gridRow.Cells["ObjectID"].Text));
                    if (row != null)
                    {
                        this.m_clipList.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a clone of each clipped row at the end of the list. m_clipList itself is kept,
        /// so pasting again adds further independent copies.
        /// </summary>
        private void PasteRow()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            if (this.m_clipList != null)
            {
                foreach (PumpTimeTableRow row in this.m_clipList)
                {
                    this.m_bindingSourcePumpTimeTableRows.Add(row.Clone());
                }
            }

            this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Deletes rows that are both unfixed and marked IsEmpty. It walks backwards for the same
        /// reason as ClearTimeTable.
        /// </summary>
        private void ClearEmptyRows()
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();

            for (int i = this.timeTable.Rows.Count - 1; i >= 0; i--)
            {
                if (!(bool)(this.timeTable.Rows[i].Cells["IsFixed"].Value) &&
                    (bool)(this.timeTable.Rows[i].Cells["IsEmpty"].Value))
                {
                    this.timeTable.Rows[i].Delete(false);
                }
            }

            this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Shifts the active row and every unfixed row at or after its time by dShiftBy. The shift
        /// is refused with a message on the shift text box if any shifted time would pass 99999 or
        /// drop below 0, or if the active row would reach or pass the time of the row before it.
        /// </summary>
        private void ShiftTime(double dShiftBy)
        {
            double[] arrTimes;
            this.errorProviderPumpTimeTable.Clear();

            // Both the shift and every time compared below go through GetDoubleValue, so limits
            // are checked on the same adjusted values that are later written.
            dShiftBy = this.GetDoubleValue(dShiftBy);

            if (dShiftBy == 0)
            {
                // Nothing to do.
                return;
            }

            if (this.m_bindingSourcePumpTimeTableRows == null)
            {
                return;
            }

            // Ends any cell edit first, so the check below and the row times see the committed
            // values.
            if (this.timeTable.ActiveCell != null)
            {
                this.timeTable.PerformAction(UltraGridAction.DeactivateCell);
            }

            // While CanSwitchView is false, a message is set on the shift text box and nothing is
            // shifted.
            if (!this.CanSwitchView)
            {
                this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                                                         TimeTableResources.String_ClearErrorsFirst);
                return;
            }

            if (this.timeTable.ActiveRow == null)
            {
                this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime, TimeTableResources.String_SelectRow);
                return;
            }

            // Orders the unfixed rows that have a time by that time. SortedDictionary.Add throws
            // ArgumentException if two such rows share the same time.
            SortedDictionary<double, PumpTimeTableRow> sortedTimeTable = new SortedDictionary<double, PumpTimeTableRow>();
            foreach (PumpTimeTableRow ptr in this.m_bindingSourcePumpTimeTableRows.List)
            {
                if (!ptr.IsFixed)
                {
                    if (ptr.Time != null)
                    {
                        sortedTimeTable.Add(ptr.Time.Value, ptr);
                    }
                }
            }

            if (sortedTimeTable.Count == 0)
            {
                return;
            }

            PumpTimeTableRow rowToShift = GetPumpTimeTableRowByGuid(new Guid(this.timeTable.ActiveRow.Cells["ObjectID"].Text));

            // An active row without a time leaves the table unchanged.
            if (rowToShift.Time != null)
            {
                double activeRowTime = this.GetDoubleValue(rowToShift.Time.Value);
                arrTimes = new double[sortedTimeTable.Keys.Count];
                sortedTimeTable.Keys.CopyTo(arrTimes, 0);

                // A forward shift moves the largest time furthest, so only that time is checked
                // against 99999.
                if (dShiftBy > 0)
                {
                    if (this.GetDoubleValue(arrTimes[arrTimes.Length - 1] + dShiftBy) > 99999d)
                    {
                        this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime, 
                            String.Format(TimeTableResources.String_TimeLimitExceeded, 99999d));
                        return;
                    }
                }
                else
                {
                    if (this.GetDoubleValue(activeRowTime + dShiftBy) < 0d)
                    {
                        this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                            String.Format(TimeTableResources.String_TimeLimitExceeded, 0d));
                        return;
                    }

                    // Finds the active row's position in the sorted times and stops once past it.
                    // The row just before must stay strictly earlier. Example: times 1, 3 and 5
                    // with active 3: a shift of -1.5 gives 1.5, above 1, so it is allowed; a shift
                    // of -2 gives 1, which equals 1 and is refused.
                    for (int i = 0; i < arrTimes.Length; i++)
                    {
                        if (this.GetDoubleValue(arrTimes[i]) == activeRowTime && i > 0)
                        {
                            if (this.GetDoubleValue(activeRowTime + dShiftBy) <= this.GetDoubleValue(arrTimes[i - 1]))
                            {
                                this.errorProviderPumpTimeTable.SetError(this.ultraTextEditorShiftTime,
                                    String.Format(TimeTableResources.String_TimeLimitExceeded, 0d));
                                return;
                            }
                        }
                        else if (arrTimes[i] > activeRowTime) break;
                    }
                }

                this.MethodBO.Method.SuspendObjectChangedEvents();
                // Only the rows' Time values change, not the dictionary keys, so the loop can
                // update while it enumerates. In the allowed example the times become 1, 1.5 and
                // 3.5.
                foreach (KeyValuePair<double, PumpTimeTableRow> kvp in sortedTimeTable)
                {
                    if (kvp.Key >= activeRowTime)
                    {
                        if (kvp.Value.Time != null)
                        {
                            kvp.Value.Time = this.GetDoubleValue(kvp.Value.Time.Value + dShiftBy);
                        }
                    }
                }
                this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
                this.MethodBO.Method.ResumeObjectChangedEvents();
            }
        }

        /// <summary>
        /// Searches the bound list one row at a time and returns null when no row has that
        /// ObjectID.
        /// </summary>
        private PumpTimeTableRow GetPumpTimeTableRowByGuid(Guid guid)
        {
            foreach (PumpTimeTableRow ptr in this.m_bindingSourcePumpTimeTableRows.List)
            {
                if (ptr.ObjectID == guid)
                {
                    return ptr;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true as soon as one unfixed row is empty; fixed rows never count.
        /// </summary>
        private bool ContainsEmptyRows()
        {
            foreach (PumpTimeTableRow ptr in this.m_bindingSourcePumpTimeTableRows.List)
            {
                if (!ptr.IsFixed && ptr.IsEmpty)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
        #region Grid events

        /// <summary>
        /// Handles plain keys only. Any Shift, Alt or Control combination falls through to the
        /// grid's own handling.
        /// </summary>
        private void PumpTimeTable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    // Tab in the last visible column of the last row adds a row unless the control
                    // is read only. The key is marked handled in both cases, so the grid does not
                    // process that Tab itself.
                    if (!e.Shift && !e.Alt && !e.Control &&
                        this.timeTable.ActiveRow != null && this.timeTable.ActiveCell != null &&
                        this.timeTable.ActiveRow.Index == this.timeTable.Rows.Count - 1 &&
                        this.timeTable.ActiveCell.Column.Index == this.timeTable.ActiveCell.Column.GetRelatedVisibleColumn(VisibleRelation.Last).Index)
                    {
                        if (!this.ReadOnly)
                        {
                            this.AddRow();
                        }

                        e.Handled = true;
                    }
                    break;

                case Keys.Down:
                    if (!e.Shift && !e.Alt && !e.Control)
                    {
                        // Each arrow key leaves edit mode, moves, and re-enters edit mode, so
                        // editing carries on in the target cell.
                        timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        timeTable.PerformAction(UltraGridAction.BelowCell, false, false);
                        timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);

                        e.Handled = true;
                    }
                    break;
                case Keys.Up:
                    if (!e.Shift && !e.Alt && !e.Control)
                    {
                        timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        timeTable.PerformAction(UltraGridAction.AboveCell, false, false);
                        timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);

                        e.Handled = true;
                    }
                    break;
                case Keys.Left:
                    if (!e.Shift && !e.Alt && !e.Control)
                    {
                        timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        // Left and Right use the previous and next cell in tab order, so moving
                        // past a row's first or last cell continues in the next or previous row.
                        timeTable.PerformAction(UltraGridAction.PrevCellByTab, false, false);
                        timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);

                        e.Handled = true;
                    }
                    break;
                case Keys.Right:
                    if (!e.Shift && !e.Alt && !e.Control)
                    {
                        timeTable.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        timeTable.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        timeTable.PerformAction(UltraGridAction.EnterEditMode, false, false);

                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Pairs with timeTable_AfterCellUpdate, which converts the table and resumes events, so
        /// each cell edit reaches the method object as one change.
        /// </summary>
        private void timeTable_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            this.MethodBO.Method.SuspendObjectChangedEvents();
        }

        private void timeTable_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.ConvertPumpTimeTableBindingSourceToMethodBOTimeTable();
            this.MethodBO.Method.ResumeObjectChangedEvents();
        }

        /// <summary>
        /// Fixed rows get a grey background and a grey, transparent row selector.
        /// Activation.Disabled keeps them from being activated or edited.
        /// </summary>
        private void timeTable_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if ((bool)(e.Row.Cells["IsFixed"].Value))
            {
                e.Row.Appearance.BackColor = System.Drawing.Color.LightGray;

                e.Row.Activation = Activation.Disabled;

                e.Row.RowSelectorAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
                e.Row.RowSelectorAppearance.BackColor = System.Drawing.Color.LightGray;
            }
        }

        /// <summary>
        /// LastElementEntered is the element the mouse last entered. Its ColumnHeader context tells
        /// whether the click landed on a header.
        /// </summary>
        private void timeTable_Click(object sender, EventArgs e)
        {
            UltraGrid ultraGrid = (UltraGrid)sender;

            // If the last header entered is the time column header, sort it.
            Infragistics.Win.UIElement headerElement = ultraGrid.DisplayLayout.UIElement.LastElementEntered;
            if (headerElement != null)
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = headerElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                // Only the Time column of the PumpTimeTableRow band triggers SortTimeColumn;
                // clicks on other headers or on cells do nothing here.
                if ((colHeader != null) && colHeader.Column ==
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"])
                {
                    this.SortTimeColumn();
                }

            }
        }

        /// <summary>
        /// Clears the activation of a fixed row, so AddRow and ShiftTime, which read ActiveRow,
        /// never start from a fixed row.
        /// </summary>
        private void timeTable_AfterRowActivate(object sender, EventArgs e)
        {
            // Deselect fixed rows
            if ((bool)(this.timeTable.ActiveRow.Cells["IsFixed"].Value))
            {
                this.timeTable.ActiveRow = null;
            }
        }
        #endregion
    }
}
