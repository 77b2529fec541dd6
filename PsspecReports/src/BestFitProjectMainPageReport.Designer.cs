using Telerik.Reporting;

namespace PsspecReports
{
    public partial class BestFitProjectMainPageReport
    {
        /// <summary>
        /// Builds the page's items: a header with the logos, title, project, genset and sizing; a list
        /// repeated over the view's one-row ProjDetailsList table holding the addresses, project
        /// overview, load summary, genset details, transient response, technical data and
        /// disclaimer; and a footer with the page number and version.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BestFitProjectMainPageReport));
            this.detail = new Telerik.Reporting.DetailSection();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.panel1 = new Telerik.Reporting.Panel();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.ProjectName = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.list1 = new Telerik.Reporting.List();
            this.panel2 = new Telerik.Reporting.Panel();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.CompanyName = new Telerik.Reporting.TextBox();
            this.CustomerName = new Telerik.Reporting.TextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.HtmlTextBox();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.RatingType = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.Phase = new Telerik.Reporting.TextBox();
            this.FuelTypeDescription = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.SafetyMargin = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.Voltage = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.textBox113 = new Telerik.Reporting.TextBox();
            this.textBox112 = new Telerik.Reporting.TextBox();
            this.textBox111 = new Telerik.Reporting.TextBox();
            this.textBox110 = new Telerik.Reporting.TextBox();
            this.textBox109 = new Telerik.Reporting.TextBox();
            this.textBox108 = new Telerik.Reporting.TextBox();
            this.textBox107 = new Telerik.Reporting.TextBox();
            this.textBox106 = new Telerik.Reporting.TextBox();
            this.textBox105 = new Telerik.Reporting.TextBox();
            this.textBox103 = new Telerik.Reporting.TextBox();
            this.textBox102 = new Telerik.Reporting.TextBox();
            this.textBox101 = new Telerik.Reporting.TextBox();
            this.textBox98 = new Telerik.Reporting.TextBox();
            this.textBox96 = new Telerik.Reporting.TextBox();
            this.textBox95 = new Telerik.Reporting.TextBox();
            this.textBox94 = new Telerik.Reporting.TextBox();
            this.textBox93 = new Telerik.Reporting.TextBox();
            this.textBox92 = new Telerik.Reporting.TextBox();
            this.textBox91 = new Telerik.Reporting.TextBox();
            this.textBox90 = new Telerik.Reporting.TextBox();
            this.textBox89 = new Telerik.Reporting.TextBox();
            this.textBox76 = new Telerik.Reporting.TextBox();
            this.textBox75 = new Telerik.Reporting.TextBox();
            this.textBox74 = new Telerik.Reporting.TextBox();
            this.textBox73 = new Telerik.Reporting.TextBox();
            this.textBox72 = new Telerik.Reporting.TextBox();
            this.textBox71 = new Telerik.Reporting.TextBox();
            this.textBox70 = new Telerik.Reporting.HtmlTextBox();
            this.textBox69 = new Telerik.Reporting.TextBox();
            this.textBox68 = new Telerik.Reporting.TextBox();
            this.textBox67 = new Telerik.Reporting.HtmlTextBox();
            this.textBox66 = new Telerik.Reporting.TextBox();
            this.textBox88 = new Telerik.Reporting.TextBox();
            this.textBox85 = new Telerik.Reporting.TextBox();
            this.textBox84 = new Telerik.Reporting.HtmlTextBox();
            this.textBox83 = new Telerik.Reporting.HtmlTextBox();
            this.textBox82 = new Telerik.Reporting.HtmlTextBox();
            this.textBox81 = new Telerik.Reporting.TextBox();
            this.textBox80 = new Telerik.Reporting.TextBox();
            this.textBox79 = new Telerik.Reporting.HtmlTextBox();
            this.textBox78 = new Telerik.Reporting.HtmlTextBox();
            this.textBox77 = new Telerik.Reporting.HtmlTextBox();
            this.textBox64 = new Telerik.Reporting.HtmlTextBox();
            this.textBox63 = new Telerik.Reporting.HtmlTextBox();
            this.textBox62 = new Telerik.Reporting.HtmlTextBox();
            this.textBox61 = new Telerik.Reporting.TextBox();
            this.textBox58 = new Telerik.Reporting.TextBox();
            this.textBox57 = new Telerik.Reporting.HtmlTextBox();
            this.textBox54 = new Telerik.Reporting.HtmlTextBox();
            this.textBox53 = new Telerik.Reporting.HtmlTextBox();
            this.textBox56 = new Telerik.Reporting.TextBox();
            this.textBox60 = new Telerik.Reporting.TextBox();
            this.textBox59 = new Telerik.Reporting.TextBox();
            this.textBox55 = new Telerik.Reporting.TextBox();
            this.textBox52 = new Telerik.Reporting.TextBox();
            this.textBox50 = new Telerik.Reporting.TextBox();
            this.textBox49 = new Telerik.Reporting.TextBox();
            this.textBox47 = new Telerik.Reporting.TextBox();
            this.textBox44 = new Telerik.Reporting.TextBox();
            this.textBox43 = new Telerik.Reporting.TextBox();
            this.textBox42 = new Telerik.Reporting.TextBox();
            this.textBox41 = new Telerik.Reporting.TextBox();
            this.textBox40 = new Telerik.Reporting.HtmlTextBox();
            this.textBox39 = new Telerik.Reporting.HtmlTextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.textBox30 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.RunningPF = new Telerik.Reporting.HtmlTextBox();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.RunningkW = new Telerik.Reporting.HtmlTextBox();
            this.htmltextBox27 = new Telerik.Reporting.HtmlTextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.RunningkVA = new Telerik.Reporting.HtmlTextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.ModelLabel = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.SizingLabel = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.TempRiseDescription = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.PeakKW = new Telerik.Reporting.HtmlTextBox();
            this.PeakKVA = new Telerik.Reporting.HtmlTextBox();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox45 = new Telerik.Reporting.TextBox();
            this.textBox46 = new Telerik.Reporting.TextBox();
            this.pictureBox2 = new Telerik.Reporting.PictureBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel1,
            this.list1});
            this.detail.Name = "detail";
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pictureBox2,
            this.pictureBox1,
            this.textBox24,
            this.textBox5,
            this.ProjectName,
            this.ModelLabel,
            this.textBox6,
            this.SizingLabel,
            this.textBox1,
            this.textBox2,
            this.textBox46});
            this.panel1.Name = "panel1";
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Value = ((object)(resources.GetObject("pictureBox2.Value")));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Value = ((object)(resources.GetObject("pictureBox1.Value")));
            this.textBox24.Name = "textBox24";
            this.textBox24.Value = "=Fields.BestFitReportTitleText";
            this.textBox5.Name = "textBox5";
            this.textBox5.Value = "=Fields.BestFitReportTitle1Text";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.Value = "=Fields.ProjectName";
            this.ModelLabel.Name = "ModelLabel";
            this.ModelLabel.Value = "=Fields.HeaderModelLabel";
            this.textBox6.Name = "textBox6";
            this.textBox6.Value = "=Fields.GensetModel";
            this.SizingLabel.Name = "SizingLabel";
            this.SizingLabel.Value = "=Fields.SizingLabel";
            this.textBox1.Name = "textBox1";
            this.textBox1.Value = "=Fields.Sizing";
            this.textBox2.Name = "textBox2";
            this.textBox2.Value = "=Fields.VersionTidText";
            this.textBox46.Name = "textBox46";
            this.textBox46.Value = "= Now()";
            this.list1.Body.SetCellContent(0, 0, this.panel2);
            this.list1.DataSource = this.objectDataSource1;
            this.list1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel2});
            this.list1.Name = "list1";
            tableGroup2.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup2.Name = "DetailGroup";
            this.list1.RowGroups.Add(tableGroup2);
            this.objectDataSource1.DataMember = "ProjDetailsList";
            this.objectDataSource1.Name = "objectDataSource1";
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox38,
            this.textBox34,
            this.CompanyName,
            this.textBox7,
            this.CustomerName,
            this.textBox15,
            this.textBox17,
            this.Voltage,
            this.textBox18,
            this.FuelTypeDescription,
            this.textBox19,
            this.SafetyMargin,
            this.textBox20,
            this.RatingType,
            this.textBox21,
            this.Phase,
            this.textBox14,
            this.textBox36,
            this.textBox12,
            this.TempRiseDescription,
            this.textBox8,
            this.textBox16,
            this.textBox113,
            this.textBox4,
            this.textBox10,
            this.htmlTextBox1,
            this.textBox112,
            this.textBox111,
            this.textBox110,
            this.textBox109,
            this.RunningkW,
            this.textBox108,
            this.PeakKW,
            this.textBox107,
            this.RunningkVA,
            this.textBox106,
            this.PeakKVA,
            this.textBox105,
            this.RunningPF,
            this.textBox103,
            this.textBox102,
            this.textBox101,
            this.textBox98,
            this.textBox96,
            this.textBox95,
            this.textBox94,
            this.textBox93,
            this.textBox92,
            this.textBox91,
            this.textBox90,
            this.textBox89,
            this.textBox76,
            this.textBox75,
            this.textBox74,
            this.textBox73,
            this.textBox72,
            this.textBox71,
            this.textBox69,
            this.htmlTextBox13,
            this.htmlTextBox12,
            this.htmlTextBox11,
            this.htmlTextBox10,
            this.textBox68,
            this.htmlTextBox9,
            this.htmlTextBox8,
            this.htmlTextBox7,
            this.htmlTextBox6,
            this.textBox66,
            this.htmlTextBox5,
            this.htmlTextBox4,
            this.htmlTextBox3,
            this.htmlTextBox2,
            this.textBox88,
            this.textBox70,
            this.textBox67,
            this.textBox84,
            this.textBox83,
            this.textBox85,
            this.textBox82,
            this.textBox79,
            this.textBox78,
            this.textBox77,
            this.textBox81,
            this.textBox64,
            this.textBox63,
            this.textBox62,
            this.textBox57,
            this.textBox80,
            this.textBox61,
            this.textBox58,
            this.textBox56,
            this.textBox60,
            this.textBox59,
            this.textBox55,
            this.textBox52,
            this.textBox50,
            this.textBox49,
            this.textBox47,
            this.textBox44,
            this.textBox39,
            this.textBox43,
            this.textBox42,
            this.textBox41,
            this.htmltextBox27,
            this.textBox33,
            this.textBox31,
            this.textBox30,
            this.htmlTextBox14,
            this.textBox29,
            this.textBox54,
            this.textBox11,
            this.htmlTextBox16,
            this.textBox23,
            this.textBox53,
            this.textBox28,
            this.textBox22,
            this.textBox13,
            this.textBox40,
            this.textBox25,
            this.textBox26,
            this.textBox32,
            this.textBox35,
            this.textBox27,
            this.htmlTextBox15,
            this.textBox45});
            this.panel2.Name = "panel2";
            this.textBox38.Name = "textBox38";
            this.textBox38.Value = "=Fields.SizingPreparedByLabel";
            this.textBox34.Name = "textBox34";
            this.textBox34.Value = "=Fields.CustomerContactLabel";
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Value = "=Fields.CompanyName";
            this.textBox7.Name = "textBox7";
            this.textBox7.Value = "=Fields.CustomerCompanyName";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.Value = "=Fields.CustomerName";
            this.textBox15.Name = "textBox15";
            this.textBox15.Value = "=Fields.ProjectOverviewLabel";
            this.textBox17.Name = "textBox17";
            this.textBox17.Value = "=Fields.VoltageLabel";
            this.Voltage.Name = "Voltage";
            this.Voltage.Value = "=Fields.Voltage";
            this.textBox18.Name = "textBox18";
            this.textBox18.Value = "=Fields.FuelTypeLabel";
            this.FuelTypeDescription.Name = "FuelTypeDescription";
            this.FuelTypeDescription.Value = "=Fields.FuelTypeDescription";
            this.textBox19.Name = "textBox19";
            this.textBox19.Value = "=Fields.FrequencyLabel";
            this.SafetyMargin.Name = "SafetyMargin";
            this.SafetyMargin.Value = "=Fields.Frequency";
            this.textBox20.Name = "textBox20";
            this.textBox20.Value = "=Fields.RatingTypeLabel";
            this.RatingType.Name = "RatingType";
            this.RatingType.Value = "=Fields.RatingType";
            this.textBox21.Name = "textBox21";
            this.textBox21.Value = "=Fields.PhaseLabel";
            this.Phase.Name = "Phase";
            this.Phase.Value = "=Fields.Phase";
            this.textBox14.Name = "textBox14";
            this.textBox14.Value = "=Fields.AltitudeLabel";
            this.textBox36.Name = "textBox36";
            this.textBox36.Value = "=Fields.Altitude";
            this.textBox12.Name = "textBox12";
            this.textBox12.Value = "=Fields.TempRiseLabel";
            this.TempRiseDescription.Name = "TempRiseDescription";
            this.TempRiseDescription.Value = "=Fields.TempRiseDescription";
            this.textBox8.Name = "textBox8";
            this.textBox8.Value = "=Fields.AmbientTempLabel";
            this.textBox16.Name = "textBox16";
            this.textBox16.Value = "=Fields.AmbientTemp";
            this.textBox113.Name = "textBox113";
            this.textBox113.Value = "=Fields.StaticPressureLabel";
            this.textBox4.Name = "textBox4";
            this.textBox4.Value = "=Fields.StaticPressure";
            this.textBox10.Name = "textBox10";
            this.textBox10.Value = "=Fields.BackPressureLabel";
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Value = "=Fields.BackPressure";
            this.textBox112.Name = "textBox112";
            this.textBox112.Value = "=Fields.ProductTypeLabel";
            this.textBox111.Name = "textBox111";
            this.textBox111.Value = "=Fields.ProductType";
            this.textBox110.Name = "textBox110";
            this.textBox110.Value = "=Fields.LoadAnalysisSummaryLabel";
            this.textBox109.Name = "textBox109";
            this.textBox109.Value = "=Fields.RunningkWLabel";
            this.RunningkW.Name = "RunningkW";
            this.RunningkW.Value = "=Fields.RunningkW";
            this.textBox108.Name = "textBox108";
            this.textBox108.Value = "=Fields.PeakKWLabel";
            this.PeakKW.Name = "PeakKW";
            this.PeakKW.Value = "=Fields.PeakKW";
            this.textBox107.Name = "textBox107";
            this.textBox107.Value = "=Fields.RunningkVALabel";
            this.RunningkVA.Name = "RunningkVA";
            this.RunningkVA.Value = "=Fields.RunningkVA";
            this.textBox106.Name = "textBox106";
            this.textBox106.Value = "=Fields.PeakKVALabel";
            this.PeakKVA.Name = "PeakKVA";
            this.PeakKVA.Value = "=Fields.PeakKva";
            this.textBox105.Name = "textBox105";
            this.textBox105.Value = "=Fields.RunningPFLabel";
            this.RunningPF.Name = "RunningPF";
            this.RunningPF.Value = "=Fields.RunningPF";
            this.textBox103.Name = "textBox103";
            this.textBox103.Value = "=Fields.RegenerativeLabel";
            this.textBox102.Name = "textBox102";
            this.textBox102.Value = "=Fields.RegenerativeKW";
            this.textBox101.Name = "textBox101";
            this.textBox101.Value = "=Fields.LoadFactorLabel";
            this.textBox98.Name = "textBox98";
            this.textBox98.Value = "=Fields.LoadFactor";
            this.textBox96.Name = "textBox96";
            this.textBox96.Value = "=Fields.GeneratorSetDetailsLabel";
            this.textBox95.Name = "textBox95";
            this.textBox95.Value = "=Fields.GensetModelLabel";
            this.textBox94.Name = "textBox94";
            this.textBox94.Value = "=Fields.GensetModel";
            this.textBox93.Name = "textBox93";
            this.textBox93.Value = "=Fields.NameplateKWRatingLabel";
            this.textBox92.Name = "textBox92";
            this.textBox92.Value = "=Fields.NameplateKWRating";
            this.textBox91.Name = "textBox91";
            this.textBox91.Value = "=Fields.EngineModelLabel";
            this.textBox90.Name = "textBox90";
            this.textBox90.Value = "=Fields.EngineModel";
            this.textBox89.Name = "textBox89";
            this.textBox89.Value = "=Fields.SiteKWRatingLabel";
            this.textBox76.Name = "textBox76";
            this.textBox76.Value = "=Fields.SiteKWRating";
            this.textBox75.Name = "textBox75";
            this.textBox75.Value = "=Fields.GeneratorNumberLabel";
            this.textBox74.Name = "textBox74";
            this.textBox74.Value = "=Fields.GeneratorNumber";
            this.textBox73.Name = "textBox73";
            this.textBox73.Value = "=Fields.RatedPFLabel";
            this.textBox72.Name = "textBox72";
            this.textBox72.Value = "=Fields.RatedPF";
            this.textBox71.Name = "textBox71";
            this.textBox71.Value = "=Fields.BlockLoadTransientResponseLabel";
            this.textBox69.Name = "textBox69";
            this.textBox69.Value = "=Fields.LoadChangeLabel";
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Value = "=Fields.LC0To25Label";
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Value = "=Fields.LC0To50Label";
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Value = "=Fields.LC0To75Label";
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Value = "=Fields.LC0To100Label";
            this.textBox68.Name = "textBox68";
            this.textBox68.Value = "=Fields.FDipLabel";
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Value = "=Fields.FDip25";
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Value = "=Fields.FDip50";
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Value = "=Fields.FDip75";
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Value = "=Fields.FDip100";
            this.textBox66.Name = "textBox66";
            this.textBox66.Value = "=Fields.VDipLabel";
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Value = "=Fields.VDip25";
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Value = "=Fields.VDip50";
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Value = "=Fields.VDip75";
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Value = "=Fields.VDip100";
            this.textBox88.Name = "textBox88";
            this.textBox88.Value = "=Fields.RecoveryTimesLabel";
            this.textBox70.Name = "textBox70";
            this.textBox70.Value = "=Fields.RecoveryTime25";
            this.textBox67.Name = "textBox67";
            this.textBox67.Value = "=Fields.RecoveryTime50";
            this.textBox84.Name = "textBox84";
            this.textBox84.Value = "=Fields.RecoveryTime75";
            this.textBox83.Name = "textBox83";
            this.textBox83.Value = "=Fields.RecoveryTime100";
            this.textBox85.Name = "textBox85";
            this.textBox85.Value = "=Fields.AlternatorMotorStartingLabel";
            this.textBox82.Name = "textBox82";
            this.textBox82.Value = "=Fields.VDip10Label";
            this.textBox79.Name = "textBox79";
            this.textBox79.Value = "=Fields.VDip20Label";
            this.textBox78.Name = "textBox78";
            this.textBox78.Value = "=Fields.VDip30Label";
            this.textBox77.Name = "textBox77";
            this.textBox77.Value = "=Fields.VDip35Label";
            this.textBox81.Name = "textBox81";
            this.textBox81.Value = "=Fields.SKVALabel";
            this.textBox64.Name = "textBox64";
            this.textBox64.Value = "=Fields.SKVA10";
            this.textBox63.Name = "textBox63";
            this.textBox63.Value = "=Fields.SKVA20";
            this.textBox62.Name = "textBox62";
            this.textBox62.Value = "=Fields.SKVA30";
            this.textBox57.Name = "textBox57";
            this.textBox57.Value = "=Fields.SKVA35";
            this.textBox80.Name = "textBox80";
            this.textBox80.Value = "=Fields.TechnicalDataLabel";
            this.textBox61.Name = "textBox61";
            this.textBox61.Value = "=Fields.EngineMakeLabel";
            this.textBox58.Name = "textBox58";
            this.textBox58.Value = "=Fields.EngineMake";
            this.textBox56.Name = "textBox56";
            this.textBox56.Value = "=Fields.GovernorLabel";
            this.textBox60.Name = "textBox60";
            this.textBox60.Value = "=Fields.Governor";
            this.textBox59.Name = "textBox59";
            this.textBox59.Value = "=Fields.ModelLabel";
            this.textBox55.Name = "textBox55";
            this.textBox55.Value = "=Fields.Model";
            this.textBox52.Name = "textBox52";
            this.textBox52.Value = "=Fields.CoolingAmbientRatingLabel";
            this.textBox50.Name = "textBox50";
            this.textBox50.Value = "=Fields.CoolingAmbientRating";
            this.textBox49.Name = "textBox49";
            this.textBox49.Value = "=Fields.AspirationLabel";
            this.textBox47.Name = "textBox47";
            this.textBox47.Value = "=Fields.Aspiration";
            this.textBox44.Name = "textBox44";
            this.textBox44.Value = "=Fields.CoolingAirFlowLabel";
            this.textBox39.Name = "textBox39";
            this.textBox39.Value = "=Fields.CoolingAirFlow";
            this.textBox43.Name = "textBox43";
            this.textBox43.Value = "=Fields.CylinderConfigurationLabel";
            this.textBox42.Name = "textBox42";
            this.textBox42.Value = "=Fields.CylinderConfiguration";
            this.textBox41.Name = "textBox41";
            this.textBox41.Value = "=Fields.HeatRejectionToCoolantLabel";
            this.htmltextBox27.Name = "htmltextBox27";
            this.htmltextBox27.Value = "=Fields.HeatRejectionToCoolant";
            this.textBox33.Name = "textBox33";
            this.textBox33.Value = "=Fields.RatedRPMLabel";
            this.textBox31.Name = "textBox31";
            this.textBox31.Value = "=Fields.RatedRPM";
            this.textBox30.Name = "textBox30";
            this.textBox30.Value = "=Fields.HeatRejectionToCACLabel";
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Value = "=Fields.HeatRejectionToCAC";
            this.textBox29.Name = "textBox29";
            this.textBox29.Value = "=Fields.DisplacementLabel";
            this.textBox54.Name = "textBox54";
            this.textBox54.Value = "=Fields.Displacement";
            this.textBox11.Name = "textBox11";
            this.textBox11.Value = "=Fields.HeatRejectionToFuelLabel";
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Value = "=Fields.HeatRejectionToFuel";
            this.textBox23.Name = "textBox23";
            this.textBox23.Value = "=Fields.FuelConsumptionLabel";
            this.textBox53.Name = "textBox53";
            this.textBox53.Value = "=Fields.FuelConsumption";
            this.textBox28.Name = "textBox28";
            this.textBox28.Value = "=Fields.HeatRadiatedToAmbientLabel";
            this.textBox22.Name = "textBox22";
            this.textBox22.Value = "=Fields.HeatRadiatedToAmbient";
            this.textBox13.Name = "textBox13";
            this.textBox13.Value = "=Fields.AspirationAirflowLabel";
            this.textBox40.Name = "textBox40";
            this.textBox40.Value = "=Fields.AspirationAirflow";
            this.textBox25.Name = "textBox25";
            this.textBox25.Value = "=Fields.ExhaustStackTempLabel";
            this.textBox26.Name = "textBox26";
            this.textBox26.Value = "=Fields.ExhaustStackTemp";
            this.textBox32.Name = "textBox32";
            this.textBox32.Value = "=Fields.ExhaustCertificationLabel";
            this.textBox35.Name = "textBox35";
            this.textBox35.Value = "=Fields.ExhaustCertification";
            this.textBox27.Name = "textBox27";
            this.textBox27.Value = "=Fields.ExhaustFlowRateLabel";
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Value = "=Fields.ExhaustFlowRate";
            this.textBox45.Name = "textBox45";
            this.textBox45.Value = "=Fields.DisclaimerText";
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox9,
            this.textBox3});
            this.pageFooterSection1.Name = "pageFooterSection1";
            this.textBox9.Name = "textBox9";
            this.textBox9.Value = "Page {PageNumber}";
            this.textBox3.Name = "textBox3";
            this.textBox3.Value = "=Fields.Version + \"/\" + Now().ToString(\'yyyyMMdd\')";
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail,
            this.pageFooterSection1});
            this.Name = "BestFitProjectMainPageReport";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
