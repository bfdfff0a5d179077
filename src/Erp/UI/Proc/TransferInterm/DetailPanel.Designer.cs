namespace Erp.UI.Proc.TransferInterm
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private System.ComponentModel.Container components = null;

        public DetailPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
			this.cmbTgtCompany = new Erp.UI.Controls.Combos.CompanyCombo();
			this.glBookCombo2 = new Erp.UI.Controls.Combos.GLBookCombo();
			this.lblTgtCompany = new Ice.Lib.Framework.EpiLabel();
			this.lblTgtBook = new Ice.Lib.Framework.EpiLabel();
			this.grpOptions = new Ice.Lib.Framework.EpiGroupBox();
			this.lblFiscalPeriod = new Ice.Lib.Framework.EpiLabel();
			this.intFiscalPeriod = new Ice.Lib.Framework.EpiTextBox();
			this.lblFiscalYear = new Ice.Lib.Framework.EpiLabel();
			this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
			this.lblDescription = new Ice.Lib.Framework.EpiLabel();
			this.intGenID = new Ice.Lib.Framework.EpiTextBox();
			this.btnGenID = new Ice.Lib.Framework.EpiButton();
			this.cmbFiscalCalendar = new Erp.UI.Controls.Combos.FiscalCalCombo();
			this.glBookCombo1 = new Erp.UI.Controls.Combos.GLBookCombo();
			this.lblFiscalCal = new Ice.Lib.Framework.EpiLabel();
			this.lblBookID = new Ice.Lib.Framework.EpiLabel();
			this.txtFYSuffix = new Ice.Lib.Framework.EpiTextBox();
			this.txtFiscalYear = new Ice.Lib.Framework.EpiTextBox();
			this.custWarnings1 = new Ice.Lib.Customization.CustWarnings();
			((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
			this.grpFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTgtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.glBookCombo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
			this.grpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.intFiscalPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intGenID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFiscalCalendar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.glBookCombo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFYSuffix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFiscalYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.custWarnings1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.cmbTgtCompany);
            this.grpFilter.Controls.Add(this.glBookCombo2);
            this.grpFilter.Controls.Add(this.lblTgtCompany);
            this.grpFilter.Controls.Add(this.lblTgtBook);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(24, 198);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(381, 78);
            this.grpFilter.TabIndex = 1;
            resources.ApplyResources(this.grpFilter, "grpFilter");
			// 
			// cmbTgtCompany
			// 
			this.cmbTgtCompany.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cmbTgtCompany.CheckedListSettings.CheckStateMember = "";
			this.cmbTgtCompany.DBColumn = "TgtCompany";
			this.cmbTgtCompany.DescColumnName = "TgtCompanyName";
			ultraGridBand3.ColHeadersVisible = false;
			ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cmbTgtCompany.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.cmbTgtCompany.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbTgtCompany.EpiBinding = "ReportParam.TgtCompany";
			this.cmbTgtCompany.EpiGuid = "e2d2980a-ab4d-4ed0-b14e-08e8b763af34";
			this.cmbTgtCompany.EpiLabel = "lblTgtCompany";
			this.cmbTgtCompany.Location = new System.Drawing.Point(162, 18);
			this.cmbTgtCompany.Name = "cmbTgtCompany";
			this.cmbTgtCompany.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbTgtCompany.Size = new System.Drawing.Size(186, 22);
			this.cmbTgtCompany.TabIndex = 1;
			// 
			// glBookCombo2
			// 
			this.glBookCombo2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.glBookCombo2.CheckedListSettings.CheckStateMember = "";
			this.glBookCombo2.DBColumn = "TgtBook";
			this.glBookCombo2.DescColumnName = "TgtBookDescrip";
			ultraGridBand4.ColHeadersVisible = false;
			ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.glBookCombo2.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.glBookCombo2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.glBookCombo2.EpiBinding = "ReportParam.TgtBook";
			this.glBookCombo2.EpiGuid = "b8f533ea-228a-4fb1-9cff-4f928d4ce4ba";
			this.glBookCombo2.EpiLabel = "lblTgtBook";
			this.glBookCombo2.Location = new System.Drawing.Point(162, 42);
			this.glBookCombo2.Name = "glBookCombo2";
			this.glBookCombo2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.glBookCombo2.Size = new System.Drawing.Size(186, 22);
			this.glBookCombo2.TabIndex = 3;
			// 
			// lblTgtCompany
			// 
			resources.ApplyResources(appearance5, "appearance5");
			appearance5.ForceApplyResources = "";
			this.lblTgtCompany.Appearance = appearance5;
			this.lblTgtCompany.EpiGuid = "2aa0c25f-0c77-46b4-82ed-36587b710f32";
			this.lblTgtCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblTgtCompany.Location = new System.Drawing.Point(18, 18);
			this.lblTgtCompany.Name = "lblTgtCompany";
			this.lblTgtCompany.Size = new System.Drawing.Size(138, 20);
			this.lblTgtCompany.TabIndex = 0;
			resources.ApplyResources(this.lblTgtCompany, "lblTgtCompany");
			// 
			// lblTgtBook
			// 
			resources.ApplyResources(appearance3, "appearance3");
			appearance3.ForceApplyResources = "";
			this.lblTgtBook.Appearance = appearance3;
			this.lblTgtBook.EpiGuid = "70368ec0-2405-43dd-af02-7e546fd9af9c";
			this.lblTgtBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblTgtBook.Location = new System.Drawing.Point(18, 42);
			this.lblTgtBook.Name = "lblTgtBook";
			this.lblTgtBook.Size = new System.Drawing.Size(138, 20);
			this.lblTgtBook.TabIndex = 2;
			resources.ApplyResources(this.lblTgtBook, "lblTgtBook");
			// 
			// grpOptions
			// 
			this.grpOptions.Controls.Add(this.lblFiscalPeriod);
			this.grpOptions.Controls.Add(this.intFiscalPeriod);
			this.grpOptions.Controls.Add(this.lblFiscalYear);
			this.grpOptions.Controls.Add(this.txtDescription);
			this.grpOptions.Controls.Add(this.lblDescription);
			this.grpOptions.Controls.Add(this.intGenID);
			this.grpOptions.Controls.Add(this.btnGenID);
			this.grpOptions.Controls.Add(this.cmbFiscalCalendar);
			this.grpOptions.Controls.Add(this.glBookCombo1);
			this.grpOptions.Controls.Add(this.lblFiscalCal);
			this.grpOptions.Controls.Add(this.lblBookID);
			this.grpOptions.Controls.Add(this.txtFYSuffix);
			this.grpOptions.Controls.Add(this.txtFiscalYear);
			this.grpOptions.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
			this.grpOptions.Location = new System.Drawing.Point(24, 18);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new System.Drawing.Size(381, 168);
			this.grpOptions.TabIndex = 0;
			resources.ApplyResources(this.grpOptions, "grpOptions");
			// 
			// lblFiscalPeriod
			// 
			resources.ApplyResources(appearance4, "appearance4");
			appearance4.ForceApplyResources = "";
			this.lblFiscalPeriod.Appearance = appearance4;
			this.lblFiscalPeriod.EpiGuid = "31ba9e3a-fb7a-4ce5-8924-bc7b9d77a8e2";
			this.lblFiscalPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblFiscalPeriod.Location = new System.Drawing.Point(24, 138);
			this.lblFiscalPeriod.Name = "lblFiscalPeriod";
			this.lblFiscalPeriod.Size = new System.Drawing.Size(138, 20);
			this.lblFiscalPeriod.TabIndex = 11;
			resources.ApplyResources(this.lblFiscalPeriod, "lblFiscalPeriod");
			// 
			// intFiscalPeriod
			// 
			resources.ApplyResources(appearance15, "appearance15");
			appearance15.ForceApplyResources = "";
			this.intFiscalPeriod.Appearance = appearance15;
			this.intFiscalPeriod.AutoSize = false;
			this.intFiscalPeriod.DBColumn = "FiscalPeriod";
			this.intFiscalPeriod.EpiBinding = "ReportParam.FiscalPeriod";
			this.intFiscalPeriod.EpiGuid = "ed0a72f9-2c87-49ba-b40c-102e5c0d3abf";
			this.intFiscalPeriod.EpiLabel = "lblFiscalPeriod";
			this.intFiscalPeriod.Location = new System.Drawing.Point(168, 138);
			this.intFiscalPeriod.Name = "intFiscalPeriod";
			this.intFiscalPeriod.Size = new System.Drawing.Size(84, 20);
			this.intFiscalPeriod.TabIndex = 12;
			// 
			// lblFiscalYear
			// 
			resources.ApplyResources(appearance2, "appearance2");
			appearance2.ForceApplyResources = "";
			this.lblFiscalYear.Appearance = appearance2;
			this.lblFiscalYear.EpiGuid = "5edf9fb7-2e0a-494f-9f7d-208eec771fe5";
			this.lblFiscalYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblFiscalYear.Location = new System.Drawing.Point(24, 114);
			this.lblFiscalYear.Name = "lblFiscalYear";
			this.lblFiscalYear.Size = new System.Drawing.Size(138, 20);
			this.lblFiscalYear.TabIndex = 8;
			resources.ApplyResources(this.lblFiscalYear, "lblFiscalYear");
			// 
			// txtDescription
			// 
			resources.ApplyResources(appearance16, "appearance16");
			appearance16.ForceApplyResources = "";
			this.txtDescription.Appearance = appearance16;
			this.txtDescription.AutoSize = false;
			this.txtDescription.DBColumn = "Description";
			this.txtDescription.EpiBinding = "ReportParam.Description";
			this.txtDescription.EpiGuid = "fb685af7-36e3-49c9-b264-92dac406f3cc";
			this.txtDescription.EpiLabel = "lblDescription";
			this.txtDescription.Location = new System.Drawing.Point(168, 41);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(186, 21);
			this.txtDescription.TabIndex = 3;
			// 
			// lblDescription
			// 
			resources.ApplyResources(appearance17, "appearance17");
			appearance17.ForceApplyResources = "";
			this.lblDescription.Appearance = appearance17;
			this.lblDescription.EpiGuid = "58b023fc-ef05-4f09-9669-43a14e894f55";
			this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblDescription.Location = new System.Drawing.Point(24, 41);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(138, 20);
			this.lblDescription.TabIndex = 2;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			// 
			// intGenID
			// 
			resources.ApplyResources(appearance19, "appearance19");
			appearance19.ForceApplyResources = "";
			this.intGenID.Appearance = appearance19;
			this.intGenID.AutoSize = false;
			this.intGenID.DBColumn = "GenID";
			this.intGenID.EpiBinding = "ReportParam.GenID";
			this.intGenID.EpiGuid = "fa424588-f185-41b1-bf6d-de2a1ffa961e";
			this.intGenID.EpiLabel = "btnGenID";
			this.intGenID.Location = new System.Drawing.Point(168, 18);
			this.intGenID.Name = "intGenID";
			this.intGenID.Size = new System.Drawing.Size(186, 21);
			this.intGenID.TabIndex = 1;
			// 
			// btnGenID
			// 
			this.btnGenID.DBColumn = "btnGenID";
			this.btnGenID.EpiBinding = "ReportParam.btnGenID";
			this.btnGenID.EpiGuid = "6a1913c9-79ff-4805-9b98-5f2e3ab34e70";
			this.btnGenID.Location = new System.Drawing.Point(24, 17);
			this.btnGenID.Name = "btnGenID";
			this.btnGenID.Size = new System.Drawing.Size(138, 22);
			this.btnGenID.TabIndex = 0;
			resources.ApplyResources(this.btnGenID, "btnGenID");
			// 
			// cmbFiscalCalendar
			// 
			this.cmbFiscalCalendar.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cmbFiscalCalendar.CheckedListSettings.CheckStateMember = "";
			this.cmbFiscalCalendar.DBColumn = "FiscalCalendarID";
			this.cmbFiscalCalendar.DescColumnName = "FiscalCalendarDesc";
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cmbFiscalCalendar.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.cmbFiscalCalendar.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbFiscalCalendar.EpiBinding = "ReportParam.FiscalCalendarID";
			this.cmbFiscalCalendar.EpiGuid = "fc07c8d7-21dd-4a46-89f1-cbcd92a7dea7";
			this.cmbFiscalCalendar.EpiLabel = "lblFiscalCal";
			this.cmbFiscalCalendar.Location = new System.Drawing.Point(168, 89);
			this.cmbFiscalCalendar.Name = "cmbFiscalCalendar";
			this.cmbFiscalCalendar.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbFiscalCalendar.Size = new System.Drawing.Size(186, 22);
			this.cmbFiscalCalendar.TabIndex = 7;
			// 
			// glBookCombo1
			// 
			this.glBookCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.glBookCombo1.CheckedListSettings.CheckStateMember = "";
			this.glBookCombo1.DBColumn = "SourceBook";
			this.glBookCombo1.DescColumnName = "SrcBookDescrip";
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.glBookCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.glBookCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.glBookCombo1.EpiBinding = "ReportParam.SourceBook";
			this.glBookCombo1.EpiGuid = "5ddb44dc-c3b0-4a23-a1dd-3acb37e62829";
			this.glBookCombo1.EpiLabel = "lblBookID";
			this.glBookCombo1.Location = new System.Drawing.Point(168, 64);
			this.glBookCombo1.Name = "glBookCombo1";
			this.glBookCombo1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.glBookCombo1.Size = new System.Drawing.Size(186, 22);
			this.glBookCombo1.TabIndex = 5;
			// 
			// lblFiscalCal
			// 
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "";
			this.lblFiscalCal.Appearance = appearance1;
			this.lblFiscalCal.EpiGuid = "2608ff90-51cd-472c-880d-3db28a915b7d";
			this.lblFiscalCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblFiscalCal.Location = new System.Drawing.Point(24, 90);
			this.lblFiscalCal.Name = "lblFiscalCal";
			this.lblFiscalCal.Size = new System.Drawing.Size(138, 20);
			this.lblFiscalCal.TabIndex = 6;
			resources.ApplyResources(this.lblFiscalCal, "lblFiscalCal");
			// 
			// lblBookID
			// 
			resources.ApplyResources(appearance18, "appearance18");
			appearance18.ForceApplyResources = "";
			this.lblBookID.Appearance = appearance18;
			this.lblBookID.EpiGuid = "3ea78087-1a8e-4ce0-95b9-5b76ce0ffa91";
			this.lblBookID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblBookID.Location = new System.Drawing.Point(24, 65);
			this.lblBookID.Name = "lblBookID";
			this.lblBookID.Size = new System.Drawing.Size(138, 20);
			this.lblBookID.TabIndex = 4;
			resources.ApplyResources(this.lblBookID, "lblBookID");
			// 
			// txtFYSuffix
			// 
			resources.ApplyResources(appearance14, "appearance14");
			appearance14.ForceApplyResources = "";
			this.txtFYSuffix.Appearance = appearance14;
			this.txtFYSuffix.AutoSize = false;
			this.txtFYSuffix.DBColumn = "FiscalYearSuffix";
			this.txtFYSuffix.EpiBinding = "ReportParam.FiscalYearSuffix";
			this.txtFYSuffix.EpiGuid = "fcf68cac-04f9-4d34-92e5-6e79e70c7620";
			this.txtFYSuffix.Location = new System.Drawing.Point(258, 113);
			this.txtFYSuffix.Name = "txtFYSuffix";
			this.txtFYSuffix.Size = new System.Drawing.Size(97, 21);
			this.txtFYSuffix.TabIndex = 10;
			// 
			// txtFiscalYear
			// 
			resources.ApplyResources(appearance6, "appearance6");
			appearance6.ForceApplyResources = "";
			this.txtFiscalYear.Appearance = appearance6;
			this.txtFiscalYear.AutoSize = false;
			this.txtFiscalYear.DBColumn = "FiscalYear";
			this.txtFiscalYear.EpiBinding = "ReportParam.FiscalYear";
			this.txtFiscalYear.EpiGuid = "7284ebe5-7501-4006-a81a-9d7452920b2b";
			this.txtFiscalYear.EpiLabel = "lblFiscalYear";
			this.txtFiscalYear.Location = new System.Drawing.Point(168, 114);
			this.txtFiscalYear.Name = "txtFiscalYear";
			this.txtFiscalYear.Size = new System.Drawing.Size(84, 20);
			this.txtFiscalYear.TabIndex = 9;
			// 
			// custWarnings1
			// 
			this.custWarnings1.DataSetName = "CustWarnings";
			this.custWarnings1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// DetailPanel
			// 
			this.AutoScroll = true;
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpOptions);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(432, 309);
			this.Controls.SetChildIndex(this.grpOptions, 0);
			this.Controls.SetChildIndex(this.grpFilter, 0);
			((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
			this.grpFilter.ResumeLayout(false);
			this.grpFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTgtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.glBookCombo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.intFiscalPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intGenID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFiscalCalendar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.glBookCombo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFYSuffix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFiscalYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.custWarnings1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        #region "Design Control Declarations"
		private Ice.Lib.Framework.EpiGroupBox grpFilter;
		private Ice.Lib.Framework.EpiGroupBox grpOptions;
		private Ice.Lib.Framework.EpiLabel lblFiscalCal;
		private Ice.Lib.Framework.EpiLabel lblBookID;
		public Ice.Lib.Framework.EpiTextBox txtFYSuffix;
		public Ice.Lib.Framework.EpiTextBox txtFiscalYear;
		public Erp.UI.Controls.Combos.GLBookCombo glBookCombo1;
		public Erp.UI.Controls.Combos.FiscalCalCombo cmbFiscalCalendar;
		private Ice.Lib.Framework.EpiLabel lblDescription;
		public Ice.Lib.Framework.EpiTextBox intGenID;
		public Ice.Lib.Framework.EpiButton btnGenID;
		private Ice.Lib.Customization.CustWarnings custWarnings1;
		private Ice.Lib.Framework.EpiTextBox txtDescription;
		private Ice.Lib.Framework.EpiLabel lblTgtCompany;
		private Ice.Lib.Framework.EpiLabel lblTgtBook;
		public Erp.UI.Controls.Combos.GLBookCombo glBookCombo2;
		public Erp.UI.Controls.Combos.CompanyCombo cmbTgtCompany;
		private Ice.Lib.Framework.EpiLabel lblFiscalYear;
		private Ice.Lib.Framework.EpiLabel lblFiscalPeriod;
		public Ice.Lib.Framework.EpiTextBox intFiscalPeriod;

		#endregion // Design Control Declarations

    }
}
