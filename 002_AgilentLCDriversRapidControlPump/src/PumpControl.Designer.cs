namespace Agilent.LCDrivers.RapidControl.PumpValveCluster {
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Infragistics.Win.Misc;
  using Infragistics.Win;
  using Infragistics.Win.UltraWinEditors;

  using Agilent.LCDrivers.RapidControl.UIControls;
  public class PumpControl : CommonBaseControl {
    
    #region Private Fields

    private System.ComponentModel.IContainer components;
    private UltraGroupBox ultraGroupBoxStopTime;
    private UltraOptionSet ultraOptionSetControlMode;

    #endregion

    public PumpControl() {
      InitializeComponent();
    }

    #region Properties
    
	/// <summary>
	/// 
	/// Get method for the UltraOptionSet control.
	/// 
	/// </summary>
    public UltraOptionSet UltraOptionSetControlMode
    {
      get
      {
        return this.ultraOptionSetControlMode;
      }
    }

	/// <summary>
	/// 
	/// Get method for the UltraGroupBox control.
	/// 
	/// </summary>
    public UltraGroupBox GroupBox
    {
      get
      {
        return this.ultraGroupBoxStopTime;
      }
    }

    #endregion

    #region Overrided methods
    
	/// <summary>
	/// 
	/// Overrides the Dispose method.
	/// 
	/// </summary>
	/// <param name="disposing"></param>
    protected override void Dispose(bool disposing) {
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion
    
    #region Designer generated methods

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.LCDrivers.RapidControl.PumpValveCluster.PumpControl));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxStopTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetControlMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).BeginInit();
            this.ultraGroupBoxStopTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetControlMode)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxStopTime
            // 
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraOptionSetControlMode);
            resources.ApplyResources(this.ultraGroupBoxStopTime, "ultraGroupBoxStopTime");
            this.ultraGroupBoxStopTime.Name = "ultraGroupBoxStopTime";
            // 
            // ultraOptionSetControlMode
            // 
            resources.ApplyResources(this.ultraOptionSetControlMode, "ultraOptionSetControlMode");
            this.ultraOptionSetControlMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetControlMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = ((decimal)(0));
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = ((decimal)(1));
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = ((decimal)(2));
            resources.ApplyResources(valueListItem3, "valueListItem3");
            this.ultraOptionSetControlMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetControlMode.ItemSpacingVertical = 11;
            this.ultraOptionSetControlMode.Name = "ultraOptionSetControlMode";
            this.ultraOptionSetControlMode.TextIndentation = 10;
            // 
            // PumpControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxStopTime);
            this.MinimumSize = new System.Drawing.Size(200, 85);
            this.Name = "PumpControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).EndInit();
            this.ultraGroupBoxStopTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetControlMode)).EndInit();
            this.ResumeLayout(false);
    }

    #endregion

  }
}
