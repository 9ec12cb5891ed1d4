// Stands in for the maker's Agilent.LCDrivers.RapidControl.UIControls.ParameterEditorControl: base of the drop-down editors of a grid cell.
using System;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>An editor a grid shows for one of its cells; when the editor is closed the grid shows the edited values.</summary>
    public class ParameterEditorControl : CommonBaseControl
    {
        private readonly UltraGrid m_grid;

        public ParameterEditorControl()
        {
        }

        public ParameterEditorControl(UltraGrid ultraGrid)
        {
            m_grid = ultraGrid;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && m_grid != null) m_grid.DataBind();
        }
    }
}
