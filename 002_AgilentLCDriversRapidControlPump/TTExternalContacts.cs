/*
 * Edits one timetable entry that changes an external contact: a drop-down picks the contact and an
 * option set picks its state. Both controls are two-way bound to the entry through the base
 * class's binding source. The constructor builds the controls and points context help at one
 * topic. It then fills both lists with display-text/value pairs and only after that adds the
 * bindings. Contact texts come from the timetable's column headers; state texts come from the
 * cluster resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>Editor of a "change contacts" timetable entry (ChangeExternalContacts): which contact (A to D) and the state it is set to.</summary>
    public class TTExternalContacts : PumpValveClusterTTBase
    {
        #region DESIGNER

        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelContact;
        private UltraComboEditor ultraComboEditorContact;
        private UltraLabel ultraLabelContactState;
        private UltraOptionSet ultraOptionSetContactState;
        private HelpProvider helpProviderTTUI;

        /// <summary>
        /// The designer container is disposed only when disposing is true, that is from Dispose()
        /// and not from a finalizer; the base class is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box fills the panel; the contact editor is list-only, so only listed contacts
        /// can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ultraGroupBox1 = new UltraGroupBox();
            ultraLabelContact = new UltraLabel();
            ultraComboEditorContact = new UltraComboEditor();
            ultraLabelContactState = new UltraLabel();
            ultraOptionSetContactState = new UltraOptionSet();
            helpProviderTTUI = new HelpProvider();
            ((ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(ultraComboEditorContact)).BeginInit();
            ((ISupportInitialize)(ultraOptionSetContactState)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            ultraGroupBox1.Controls.Add(ultraLabelContact);
            ultraGroupBox1.Controls.Add(ultraComboEditorContact);
            ultraGroupBox1.Controls.Add(ultraLabelContactState);
            ultraGroupBox1.Controls.Add(ultraOptionSetContactState);
            ultraGroupBox1.Dock = DockStyle.Fill;
            ultraGroupBox1.Location = new Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(228, 108);
            ultraGroupBox1.TabIndex = 0;
            // 
            // ultraLabelContact
            // 
            ultraLabelContact.Location = new Point(8, 16);
            ultraLabelContact.Name = "ultraLabelContact";
            ultraLabelContact.Size = new Size(70, 16);
            ultraLabelContact.TabIndex = 0;
            ultraLabelContact.Text = "Contact";
            // 
            // ultraComboEditorContact
            // 
            ultraComboEditorContact.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ultraComboEditorContact.Location = new Point(80, 13);
            ultraComboEditorContact.Name = "ultraComboEditorContact";
            ultraComboEditorContact.Size = new Size(110, 21);
            ultraComboEditorContact.TabIndex = 1;
            // 
            // ultraLabelContactState
            // 
            ultraLabelContactState.Location = new Point(8, 44);
            ultraLabelContactState.Name = "ultraLabelContactState";
            ultraLabelContactState.Size = new Size(70, 16);
            ultraLabelContactState.TabIndex = 2;
            ultraLabelContactState.Text = "State";
            // 
            // ultraOptionSetContactState
            // 
            ultraOptionSetContactState.ItemOrigin = new Point(0, 0);
            ultraOptionSetContactState.ItemSpacingVertical = 2;
            ultraOptionSetContactState.Location = new Point(80, 42);
            ultraOptionSetContactState.Name = "ultraOptionSetContactState";
            ultraOptionSetContactState.Size = new Size(130, 60);
            ultraOptionSetContactState.TabIndex = 3;
            // 
            // TTExternalContacts
            // 
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(ultraGroupBox1);
            Name = "TTExternalContacts";
            Size = new Size(230, 110);
            ((ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(ultraComboEditorContact)).EndInit();
            ((ISupportInitialize)(ultraOptionSetContactState)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public TTExternalContacts(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            InitializeComponent();

            // Both editors get the same topic keyword, so help requested from either one opens
            // that page.
            InitHelp(helpProviderTTUI, "RC1200PumpValveClusterEnu.chm", "LC_PumpsValveCluster_Method_TTChangeContacts.htm");
            helpProviderTTUI.SetHelpKeyword(ultraComboEditorContact, "LC_PumpsValveCluster_Method_TTChangeContacts.htm");
            helpProviderTTUI.SetHelpKeyword(ultraOptionSetContactState, "LC_PumpsValveCluster_Method_TTChangeContacts.htm");

            // The lists are set before the bindings, so the bound values find their items.
            ultraComboEditorContact.DataSource = GetContactStringList();
            ultraComboEditorContact.DisplayMember = "DisplayText";
            ultraComboEditorContact.ValueMember = "Value";
            ultraOptionSetContactState.DataSource = GetContactStateStringList();
            ultraOptionSetContactState.DisplayMember = "DisplayText";
            ultraOptionSetContactState.ValueMember = "Value";

            BindingSource source = CreateBindingSource(entry);
            // With OnPropertyChanged the entry is written as soon as the selection changes, not
            // when focus leaves the control; the true argument turns on formatting between enum
            // and item value.
            ultraComboEditorContact.DataBindings.Add("Value", source, "Contact", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraOptionSetContactState.DataBindings.Add("Value", source, "ContactState", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>The contacts, in their order A to D, with the timetable's column texts.</summary>
        private static List<EnumerationValue> GetContactStringList()
        {
            string[] texts =
            {
                TimeTableResources.String_TableHeader_ContactA, TimeTableResources.String_TableHeader_ContactB,
                TimeTableResources.String_TableHeader_ContactC, TimeTableResources.String_TableHeader_ContactD
            };
            var list = new List<EnumerationValue>();
            int i = 0;
            // Texts are matched by position, and Enum.GetValues orders values by their underlying
            // number, so header i labels the i-th lowest contact value; any value past the fourth
            // would show its enum name.
            foreach (ExtContactsEnum contact in Enum.GetValues(typeof(ExtContactsEnum)))
            {
                list.Add(new EnumerationValue(i < texts.Length ? texts[i] : contact.ToString(), contact));
                i++;
            }
            return list;
        }

        /// <summary>The states a contact can be set to: closed, open, or left as it is.</summary>
        private static List<EnumerationValue> GetContactStateStringList()
        {
            var list = new List<EnumerationValue>();
            // One item for each enum value, in underlying-value order, each labelled by
            // GetContactStateText.
            foreach (ExtContactsModeEnum state in Enum.GetValues(typeof(ExtContactsModeEnum)))
            {
                list.Add(new EnumerationValue(GetContactStateText(state), state));
            }
            return list;
        }

        /// <summary>High closes the contact, Low opens it, DontCare leaves it unchanged (the pump timetable's check states).</summary>
        private static string GetContactStateText(ExtContactsModeEnum state)
        {
            switch (state)
            {
                case ExtContactsModeEnum.High:
                    return PumpValveClusterResources.String_ContactClosed;
                case ExtContactsModeEnum.Low:
                    return PumpValveClusterResources.String_ContactOpen;
                case ExtContactsModeEnum.DontCare:
                    return PumpValveClusterResources.String_ContactNoChange;
                default:
                    // A value not handled above shows its enum name instead of failing.
                    return state.ToString();
            }
        }
    }
}
