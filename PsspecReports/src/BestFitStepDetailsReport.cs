/*
 * Lays out a letter-size report with a header panel and a table grouped by step and styled by row
 * type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace PsspecReports
{
    public partial class BestFitStepDetailsReport : Telerik.Reporting.Report
    {
        /// <summary>
        /// The table's rows come from the Table1NeedDataSource1 handler hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.Drawing.FormattingRule formattingRule1 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup10 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup11 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup12 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.FormattingRule formattingRule2 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule3 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule4 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule5 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule6 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule7 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule8 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule9 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule10 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule11 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule12 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule13 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule14 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule15 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule16 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule17 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule18 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule19 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule20 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule21 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule22 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule23 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule24 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule25 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule26 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule27 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule28 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule29 = new Telerik.Reporting.Drawing.FormattingRule();
            Telerik.Reporting.Drawing.FormattingRule formattingRule30 = new Telerik.Reporting.Drawing.FormattingRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BestFitStepDetailsReport));
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox37 = new Telerik.Reporting.TextBox();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.textBox43 = new Telerik.Reporting.TextBox();
            this.textBox44 = new Telerik.Reporting.TextBox();
            this.textBox45 = new Telerik.Reporting.TextBox();
            this.textBox46 = new Telerik.Reporting.TextBox();
            this.textBox47 = new Telerik.Reporting.TextBox();
            this.textBox48 = new Telerik.Reporting.TextBox();
            this.textBox49 = new Telerik.Reporting.TextBox();
            this.textBox50 = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.panel1 = new Telerik.Reporting.Panel();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.ModelLabel = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.SizingLabel = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.ProjectName = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.RatingType = new Telerik.Reporting.TextBox();
            this.Phase = new Telerik.Reporting.TextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.SafetyMargin = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.TempRiseDescription = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.FuelTypeDescription = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox117 = new Telerik.Reporting.TextBox();
            this.pictureBox2 = new Telerik.Reporting.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.285), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox11.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox11.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox11.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox11.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox11.Style.Font.Bold = true;
            this.textBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox11.StyleName = "";
            this.textBox11.Value = "Load Description";
            // 
            // textBox13
            // 
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.32), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox13.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox13.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox13.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox13.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox13.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox13.StyleName = "";
            this.textBox13.Value = "Qty";
            // 
            // textBox23
            // 
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox23.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox23.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox23.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox23.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox23.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox23.Style.Font.Bold = true;
            this.textBox23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox23.StyleName = "";
            this.textBox23.Value = "SkW";
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox25.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox25.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox25.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox25.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox25.Style.Font.Bold = true;
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox25.StyleName = "";
            this.textBox25.Value = "SkVA";
            // 
            // textBox27
            // 
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox27.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox27.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox27.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox27.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox27.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox27.Style.Font.Bold = true;
            this.textBox27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox27.StyleName = "";
            this.textBox27.Value = "SPF";
            // 
            // textBox29
            // 
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox29.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox29.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox29.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox29.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox29.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox29.Style.Font.Bold = true;
            this.textBox29.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox29.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox29.StyleName = "";
            this.textBox29.Value = "RkW";
            // 
            // textBox31
            // 
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox31.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox31.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox31.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox31.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox31.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox31.Style.Font.Bold = true;
            this.textBox31.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox31.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox31.StyleName = "";
            this.textBox31.Value = "RkVA";
            // 
            // textBox33
            // 
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox33.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox33.Style.BorderColor.Default = System.Drawing.Color.Black;
            this.textBox33.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox33.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox33.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox33.Style.Font.Bold = true;
            this.textBox33.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox33.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox33.StyleName = "";
            this.textBox33.Value = "RPF";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.htmlTextBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox2.Style.Font.Bold = true;
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.StyleName = "";
            this.htmlTextBox2.Value = "VDIP<span style=\"font-size:x-small\">[3]</span>";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.StyleName = "";
            this.htmlTextBox3.Value = "FDIP<span style=\"font-size:x-small\">[3]</span>";
            // 
            // textBox26
            // 
            formattingRule1.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule1.StopIfTrue = true;
            formattingRule1.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule1.Style.BackgroundImage.MimeType = "";
            formattingRule1.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule1.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule1.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule1.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule1.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule1.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule1.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule1.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule1.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule1.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule1.Style.Color = System.Drawing.Color.Black;
            formattingRule1.Style.Font.Bold = true;
            formattingRule1.Style.Font.Italic = false;
            formattingRule1.Style.Font.Name = "Segoe UI";
            formattingRule1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule1.Style.Font.Strikeout = false;
            formattingRule1.Style.Font.Underline = false;
            formattingRule1.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule1.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule1.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule1.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            formattingRule1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            formattingRule1.Style.Visible = true;
            this.textBox26.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule1});
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.862), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox26.StyleName = "";
            this.textBox26.Value = "=Fields.Step";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Inch(0.36D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";
            this.detail.PageBreak = Telerik.Reporting.PageBreak.After;
            this.detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(2.285)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.32)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Inch(0.504)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Inch(0.145)));
            this.table1.Body.SetCellContent(0, 0, this.textBox37);
            this.table1.Body.SetCellContent(0, 1, this.textBox38);
            this.table1.Body.SetCellContent(0, 2, this.textBox43);
            this.table1.Body.SetCellContent(0, 3, this.textBox44);
            this.table1.Body.SetCellContent(0, 4, this.textBox45);
            this.table1.Body.SetCellContent(0, 5, this.textBox46);
            this.table1.Body.SetCellContent(0, 6, this.textBox47);
            this.table1.Body.SetCellContent(0, 7, this.textBox48);
            this.table1.Body.SetCellContent(0, 8, this.textBox49);
            this.table1.Body.SetCellContent(0, 9, this.textBox50);
            tableGroup1.ReportItem = this.textBox11;
            tableGroup2.Name = "Group1";
            tableGroup2.ReportItem = this.textBox13;
            tableGroup3.Name = "Group6";
            tableGroup3.ReportItem = this.textBox23;
            tableGroup4.Name = "Group7";
            tableGroup4.ReportItem = this.textBox25;
            tableGroup5.Name = "Group8";
            tableGroup5.ReportItem = this.textBox27;
            tableGroup6.Name = "Group9";
            tableGroup6.ReportItem = this.textBox29;
            tableGroup7.Name = "Group10";
            tableGroup7.ReportItem = this.textBox31;
            tableGroup8.Name = "Group11";
            tableGroup8.ReportItem = this.textBox33;
            tableGroup9.Name = "Group12";
            tableGroup9.ReportItem = this.htmlTextBox2;
            tableGroup10.Name = "Group13";
            tableGroup10.ReportItem = this.htmlTextBox3;
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.ColumnGroups.Add(tableGroup7);
            this.table1.ColumnGroups.Add(tableGroup8);
            this.table1.ColumnGroups.Add(tableGroup9);
            this.table1.ColumnGroups.Add(tableGroup10);
            this.table1.ColumnHeadersPrintOnEveryPage = true;
            this.table1.Corner.SetCellContent(0, 0, this.textBox28);
            this.table1.Docking = Telerik.Reporting.DockingStyle.Top;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox28,
            this.textBox37,
            this.textBox38,
            this.textBox43,
            this.textBox44,
            this.textBox45,
            this.textBox46,
            this.textBox47,
            this.textBox48,
            this.textBox49,
            this.textBox50,
            this.textBox11,
            this.textBox13,
            this.textBox23,
            this.textBox25,
            this.textBox27,
            this.textBox29,
            this.textBox31,
            this.textBox33,
            this.htmlTextBox2,
            this.htmlTextBox3,
            this.textBox26});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.table1.Name = "table1";
            tableGroup11.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup11.Name = "DetailGroup";
            tableGroup12.ChildGroups.Add(tableGroup11);
            tableGroup12.Groupings.Add(new Telerik.Reporting.Grouping("=Fields.Step"));
            tableGroup12.Name = "step";
            tableGroup12.ReportItem = this.textBox26;
            this.table1.RowGroups.Add(tableGroup12);
            this.table1.RowHeadersPrintOnEveryPage = false;
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(7.499), Telerik.Reporting.Drawing.Unit.Inch(0.358));
            this.table1.NeedDataSource += new System.EventHandler(this.Table1NeedDataSource1);
            // 
            // textBox37
            // 
            formattingRule2.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule2.StopIfTrue = true;
            formattingRule2.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule2.Style.BackgroundImage.MimeType = "";
            formattingRule2.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule2.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule2.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule2.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule2.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule2.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule2.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule2.Style.Color = System.Drawing.Color.Black;
            formattingRule2.Style.Font.Bold = true;
            formattingRule2.Style.Font.Italic = false;
            formattingRule2.Style.Font.Name = "Segoe UI";
            formattingRule2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule2.Style.Font.Strikeout = false;
            formattingRule2.Style.Font.Underline = false;
            formattingRule2.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule2.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule2.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule2.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule2.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule2.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            formattingRule2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule2.Style.Visible = true;
            formattingRule3.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule3.StopIfTrue = true;
            formattingRule3.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule3.Style.BackgroundImage.MimeType = "";
            formattingRule3.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule3.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule3.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule3.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule3.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule3.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule3.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule3.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule3.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule3.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule3.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule3.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule3.Style.Color = System.Drawing.Color.Black;
            formattingRule3.Style.Font.Bold = false;
            formattingRule3.Style.Font.Italic = false;
            formattingRule3.Style.Font.Name = "Segoe UI";
            formattingRule3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule3.Style.Font.Strikeout = false;
            formattingRule3.Style.Font.Underline = false;
            formattingRule3.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule3.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule3.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule3.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule3.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule3.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            formattingRule3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule3.Style.Visible = true;
            formattingRule4.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.NotEqual, "=\"% Total\""));
            formattingRule4.StopIfTrue = true;
            formattingRule4.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule4.Style.BackgroundImage.MimeType = "";
            formattingRule4.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule4.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule4.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule4.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule4.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule4.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule4.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule4.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule4.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule4.Style.Color = System.Drawing.Color.Black;
            formattingRule4.Style.Font.Bold = true;
            formattingRule4.Style.Font.Italic = false;
            formattingRule4.Style.Font.Name = "Segoe UI";
            formattingRule4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule4.Style.Font.Strikeout = false;
            formattingRule4.Style.Font.Underline = false;
            formattingRule4.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule4.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule4.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule4.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0.5D);
            formattingRule4.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule4.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            formattingRule4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule4.Style.Visible = true;
            formattingRule5.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Project Total\""));
            formattingRule5.StopIfTrue = true;
            formattingRule5.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule5.Style.BackgroundImage.MimeType = "";
            formattingRule5.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule5.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule5.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule5.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule5.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule5.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule5.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule5.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule5.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule5.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule5.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule5.Style.Color = System.Drawing.Color.Black;
            formattingRule5.Style.Font.Bold = true;
            formattingRule5.Style.Font.Italic = false;
            formattingRule5.Style.Font.Name = "Segoe UI";
            formattingRule5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule5.Style.Font.Strikeout = false;
            formattingRule5.Style.Font.Underline = false;
            formattingRule5.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule5.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule5.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule5.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0.5D);
            formattingRule5.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule5.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            formattingRule5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule5.Style.Visible = true;
            this.textBox37.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule2,
            formattingRule3,
            formattingRule4,
            formattingRule5});
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.285), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox37.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox37.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox37.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox37.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox37.StyleName = "";
            this.textBox37.Value = "=Fields.Description";
            // 
            // textBox38
            // 
            formattingRule6.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule6.StopIfTrue = true;
            formattingRule6.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule6.Style.BackgroundImage.MimeType = "";
            formattingRule6.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule6.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule6.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule6.Style.BorderColor.Left = System.Drawing.Color.Gainsboro;
            formattingRule6.Style.BorderColor.Right = System.Drawing.Color.Gainsboro;
            formattingRule6.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule6.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule6.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule6.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule6.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule6.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule6.Style.Color = System.Drawing.Color.Black;
            formattingRule6.Style.Font.Bold = true;
            formattingRule6.Style.Font.Italic = false;
            formattingRule6.Style.Font.Name = "Segoe UI";
            formattingRule6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule6.Style.Font.Strikeout = false;
            formattingRule6.Style.Font.Underline = false;
            formattingRule6.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule6.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule6.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule6.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule6.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule6.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule6.Style.Visible = true;
            formattingRule7.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule7.StopIfTrue = true;
            formattingRule7.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule7.Style.BackgroundImage.MimeType = "";
            formattingRule7.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule7.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule7.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule7.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule7.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule7.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule7.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule7.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule7.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule7.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule7.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule7.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule7.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule7.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule7.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule7.Style.Color = System.Drawing.Color.Black;
            formattingRule7.Style.Font.Bold = false;
            formattingRule7.Style.Font.Italic = false;
            formattingRule7.Style.Font.Name = "Segoe UI";
            formattingRule7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule7.Style.Font.Strikeout = false;
            formattingRule7.Style.Font.Underline = false;
            formattingRule7.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule7.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule7.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule7.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule7.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule7.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule7.Style.Visible = true;
            formattingRule8.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Project Total\""));
            formattingRule8.StopIfTrue = true;
            formattingRule8.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule8.Style.BackgroundImage.MimeType = "";
            formattingRule8.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule8.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule8.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule8.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule8.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule8.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule8.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule8.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule8.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule8.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule8.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule8.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule8.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule8.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule8.Style.Color = System.Drawing.Color.Black;
            formattingRule8.Style.Font.Bold = false;
            formattingRule8.Style.Font.Italic = false;
            formattingRule8.Style.Font.Name = "Segoe UI";
            formattingRule8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule8.Style.Font.Strikeout = false;
            formattingRule8.Style.Font.Underline = false;
            formattingRule8.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule8.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule8.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule8.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule8.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule8.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule8.Style.Visible = true;
            this.textBox38.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule6,
            formattingRule7,
            formattingRule8});
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.32), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox38.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox38.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox38.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox38.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox38.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox38.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox38.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox38.StyleName = "";
            this.textBox38.Value = "=Fields.Qty";
            // 
            // textBox43
            // 
            formattingRule9.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule9.StopIfTrue = true;
            formattingRule9.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule9.Style.BackgroundImage.MimeType = "";
            formattingRule9.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule9.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule9.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule9.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule9.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule9.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule9.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule9.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule9.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule9.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule9.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule9.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule9.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule9.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule9.Style.Color = System.Drawing.Color.Black;
            formattingRule9.Style.Font.Bold = true;
            formattingRule9.Style.Font.Italic = false;
            formattingRule9.Style.Font.Name = "Segoe UI";
            formattingRule9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule9.Style.Font.Strikeout = false;
            formattingRule9.Style.Font.Underline = false;
            formattingRule9.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule9.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule9.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule9.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule9.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule9.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule9.Style.Visible = true;
            formattingRule10.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule10.StopIfTrue = true;
            formattingRule10.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule10.Style.BackgroundImage.MimeType = "";
            formattingRule10.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule10.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule10.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule10.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule10.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule10.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule10.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule10.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule10.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule10.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule10.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule10.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule10.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule10.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule10.Style.Color = System.Drawing.Color.Black;
            formattingRule10.Style.Font.Bold = false;
            formattingRule10.Style.Font.Italic = false;
            formattingRule10.Style.Font.Name = "Segoe UI";
            formattingRule10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule10.Style.Font.Strikeout = false;
            formattingRule10.Style.Font.Underline = false;
            formattingRule10.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule10.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule10.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule10.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule10.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule10.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule10.Style.Visible = true;
            formattingRule11.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.NotEqual, "=\"%Total\""));
            formattingRule11.StopIfTrue = true;
            formattingRule11.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule11.Style.BackgroundImage.MimeType = "";
            formattingRule11.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule11.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule11.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule11.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule11.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule11.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule11.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule11.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule11.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule11.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule11.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule11.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule11.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule11.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule11.Style.Color = System.Drawing.Color.Black;
            formattingRule11.Style.Font.Bold = false;
            formattingRule11.Style.Font.Italic = false;
            formattingRule11.Style.Font.Name = "Segoe UI";
            formattingRule11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule11.Style.Font.Strikeout = false;
            formattingRule11.Style.Font.Underline = false;
            formattingRule11.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule11.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule11.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule11.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule11.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule11.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule11.Style.Visible = true;
            this.textBox43.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule9,
            formattingRule10,
            formattingRule11});
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox43.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox43.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox43.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox43.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox43.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox43.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox43.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox43.StyleName = "";
            this.textBox43.Value = "=Fields.SkW";
            // 
            // textBox44
            // 
            formattingRule12.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule12.StopIfTrue = true;
            formattingRule12.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule12.Style.BackgroundImage.MimeType = "";
            formattingRule12.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule12.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule12.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule12.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule12.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule12.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule12.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule12.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule12.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule12.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule12.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule12.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule12.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule12.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule12.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule12.Style.Color = System.Drawing.Color.Black;
            formattingRule12.Style.Font.Bold = true;
            formattingRule12.Style.Font.Italic = false;
            formattingRule12.Style.Font.Name = "Segoe UI";
            formattingRule12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule12.Style.Font.Strikeout = false;
            formattingRule12.Style.Font.Underline = false;
            formattingRule12.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule12.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule12.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule12.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule12.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule12.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule12.Style.Visible = true;
            formattingRule13.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule13.StopIfTrue = true;
            formattingRule13.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule13.Style.BackgroundImage.MimeType = "";
            formattingRule13.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule13.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule13.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule13.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule13.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule13.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule13.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule13.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule13.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule13.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule13.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule13.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule13.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule13.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule13.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule13.Style.Color = System.Drawing.Color.Black;
            formattingRule13.Style.Font.Bold = false;
            formattingRule13.Style.Font.Italic = false;
            formattingRule13.Style.Font.Name = "Segoe UI";
            formattingRule13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule13.Style.Font.Strikeout = false;
            formattingRule13.Style.Font.Underline = false;
            formattingRule13.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule13.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule13.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule13.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule13.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule13.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule13.Style.Visible = true;
            formattingRule14.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.NotEqual, "=\"%Total\""));
            formattingRule14.StopIfTrue = true;
            formattingRule14.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule14.Style.BackgroundImage.MimeType = "";
            formattingRule14.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule14.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule14.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule14.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule14.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule14.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule14.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule14.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule14.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule14.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule14.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule14.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule14.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule14.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule14.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule14.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule14.Style.Color = System.Drawing.Color.Black;
            formattingRule14.Style.Font.Bold = false;
            formattingRule14.Style.Font.Italic = false;
            formattingRule14.Style.Font.Name = "Segoe UI";
            formattingRule14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule14.Style.Font.Strikeout = false;
            formattingRule14.Style.Font.Underline = false;
            formattingRule14.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule14.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule14.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule14.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule14.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule14.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule14.Style.Visible = true;
            this.textBox44.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule12,
            formattingRule13,
            formattingRule14});
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox44.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox44.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox44.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox44.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox44.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox44.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox44.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox44.StyleName = "";
            this.textBox44.Value = "=Fields.SkVA";
            // 
            // textBox45
            // 
            formattingRule15.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule15.StopIfTrue = true;
            formattingRule15.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule15.Style.BackgroundImage.MimeType = "";
            formattingRule15.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule15.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule15.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule15.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule15.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule15.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule15.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule15.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule15.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule15.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule15.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule15.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule15.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule15.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule15.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule15.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule15.Style.Color = System.Drawing.Color.Black;
            formattingRule15.Style.Font.Bold = true;
            formattingRule15.Style.Font.Italic = false;
            formattingRule15.Style.Font.Name = "Segoe UI";
            formattingRule15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule15.Style.Font.Strikeout = false;
            formattingRule15.Style.Font.Underline = false;
            formattingRule15.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule15.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule15.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule15.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule15.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule15.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule15.Style.Visible = true;
            formattingRule16.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule16.StopIfTrue = true;
            formattingRule16.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule16.Style.BackgroundImage.MimeType = "";
            formattingRule16.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule16.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule16.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule16.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule16.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule16.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule16.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule16.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule16.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule16.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule16.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule16.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule16.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule16.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule16.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule16.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule16.Style.Color = System.Drawing.Color.Black;
            formattingRule16.Style.Font.Bold = false;
            formattingRule16.Style.Font.Italic = false;
            formattingRule16.Style.Font.Name = "Segoe UI";
            formattingRule16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule16.Style.Font.Strikeout = false;
            formattingRule16.Style.Font.Underline = false;
            formattingRule16.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule16.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule16.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule16.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule16.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule16.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule16.Style.Visible = true;
            formattingRule17.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.NotEqual, "=\"%Total\""));
            formattingRule17.StopIfTrue = true;
            formattingRule17.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule17.Style.BackgroundImage.MimeType = "";
            formattingRule17.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule17.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule17.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule17.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule17.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule17.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule17.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule17.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule17.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule17.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule17.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule17.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule17.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule17.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule17.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule17.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule17.Style.Color = System.Drawing.Color.Black;
            formattingRule17.Style.Font.Bold = false;
            formattingRule17.Style.Font.Italic = false;
            formattingRule17.Style.Font.Name = "Segoe UI";
            formattingRule17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule17.Style.Font.Strikeout = false;
            formattingRule17.Style.Font.Underline = false;
            formattingRule17.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule17.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule17.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule17.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule17.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule17.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule17.Style.Visible = true;
            this.textBox45.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule15,
            formattingRule16,
            formattingRule17});
            this.textBox45.Format = "{0:#.00}";
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox45.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox45.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox45.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox45.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox45.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox45.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox45.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox45.StyleName = "";
            this.textBox45.Value = "=Fields.SPF";
            // 
            // textBox46
            // 
            formattingRule18.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule18.StopIfTrue = true;
            formattingRule18.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule18.Style.BackgroundImage.MimeType = "";
            formattingRule18.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule18.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule18.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule18.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule18.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule18.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule18.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule18.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule18.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule18.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule18.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule18.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule18.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule18.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule18.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule18.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule18.Style.Color = System.Drawing.Color.Black;
            formattingRule18.Style.Font.Bold = true;
            formattingRule18.Style.Font.Italic = false;
            formattingRule18.Style.Font.Name = "Segoe UI";
            formattingRule18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule18.Style.Font.Strikeout = false;
            formattingRule18.Style.Font.Underline = false;
            formattingRule18.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule18.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule18.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule18.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule18.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule18.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule18.Style.Visible = true;
            formattingRule19.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule19.StopIfTrue = true;
            formattingRule19.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule19.Style.BackgroundImage.MimeType = "";
            formattingRule19.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule19.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule19.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule19.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule19.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule19.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule19.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule19.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule19.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule19.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule19.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule19.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule19.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule19.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule19.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule19.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule19.Style.Color = System.Drawing.Color.Black;
            formattingRule19.Style.Font.Bold = false;
            formattingRule19.Style.Font.Italic = false;
            formattingRule19.Style.Font.Name = "Segoe UI";
            formattingRule19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule19.Style.Font.Strikeout = false;
            formattingRule19.Style.Font.Underline = false;
            formattingRule19.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule19.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule19.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule19.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule19.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule19.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule19.Style.Visible = true;
            formattingRule20.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.NotEqual, "=\"%Total\""));
            formattingRule20.StopIfTrue = true;
            formattingRule20.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule20.Style.BackgroundImage.MimeType = "";
            formattingRule20.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule20.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule20.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule20.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule20.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule20.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule20.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule20.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule20.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule20.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule20.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule20.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule20.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule20.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule20.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule20.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule20.Style.Color = System.Drawing.Color.Black;
            formattingRule20.Style.Font.Bold = false;
            formattingRule20.Style.Font.Italic = false;
            formattingRule20.Style.Font.Name = "Segoe UI";
            formattingRule20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule20.Style.Font.Strikeout = false;
            formattingRule20.Style.Font.Underline = false;
            formattingRule20.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule20.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule20.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule20.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule20.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule20.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule20.Style.Visible = true;
            this.textBox46.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule18,
            formattingRule19,
            formattingRule20});
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox46.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox46.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox46.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox46.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox46.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox46.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox46.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox46.StyleName = "";
            this.textBox46.Value = "=Fields.RkW";
            // 
            // textBox47
            // 
            formattingRule21.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule21.StopIfTrue = true;
            formattingRule21.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule21.Style.BackgroundImage.MimeType = "";
            formattingRule21.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule21.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule21.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule21.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule21.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule21.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule21.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule21.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule21.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule21.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule21.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule21.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule21.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule21.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule21.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule21.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule21.Style.Color = System.Drawing.Color.Black;
            formattingRule21.Style.Font.Bold = true;
            formattingRule21.Style.Font.Italic = false;
            formattingRule21.Style.Font.Name = "Segoe UI";
            formattingRule21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule21.Style.Font.Strikeout = false;
            formattingRule21.Style.Font.Underline = false;
            formattingRule21.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule21.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule21.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule21.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule21.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule21.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule21.Style.Visible = true;
            formattingRule22.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule22.StopIfTrue = true;
            formattingRule22.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule22.Style.BackgroundImage.MimeType = "";
            formattingRule22.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule22.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule22.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule22.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule22.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule22.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule22.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule22.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule22.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule22.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule22.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule22.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule22.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule22.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule22.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule22.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule22.Style.Color = System.Drawing.Color.Black;
            formattingRule22.Style.Font.Bold = false;
            formattingRule22.Style.Font.Italic = false;
            formattingRule22.Style.Font.Name = "Segoe UI";
            formattingRule22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule22.Style.Font.Strikeout = false;
            formattingRule22.Style.Font.Underline = false;
            formattingRule22.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule22.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule22.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule22.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule22.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule22.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule22.Style.Visible = true;
            formattingRule23.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.NotEqual, "=\"%Total\""));
            formattingRule23.StopIfTrue = true;
            formattingRule23.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule23.Style.BackgroundImage.MimeType = "";
            formattingRule23.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule23.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule23.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule23.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule23.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule23.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule23.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule23.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule23.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule23.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule23.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule23.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule23.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule23.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule23.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule23.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule23.Style.Color = System.Drawing.Color.Black;
            formattingRule23.Style.Font.Bold = false;
            formattingRule23.Style.Font.Italic = false;
            formattingRule23.Style.Font.Name = "Segoe UI";
            formattingRule23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule23.Style.Font.Strikeout = false;
            formattingRule23.Style.Font.Underline = false;
            formattingRule23.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule23.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule23.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule23.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule23.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule23.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule23.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule23.Style.Visible = true;
            this.textBox47.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule21,
            formattingRule22,
            formattingRule23});
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox47.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox47.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox47.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox47.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox47.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox47.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox47.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox47.StyleName = "";
            this.textBox47.Value = "=Fields.RkVA";
            // 
            // textBox48
            // 
            formattingRule24.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule24.StopIfTrue = true;
            formattingRule24.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule24.Style.BackgroundImage.MimeType = "";
            formattingRule24.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule24.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule24.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule24.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule24.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule24.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule24.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule24.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule24.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule24.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule24.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule24.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule24.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule24.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule24.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule24.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule24.Style.Color = System.Drawing.Color.Black;
            formattingRule24.Style.Font.Bold = true;
            formattingRule24.Style.Font.Italic = false;
            formattingRule24.Style.Font.Name = "Segoe UI";
            formattingRule24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule24.Style.Font.Strikeout = false;
            formattingRule24.Style.Font.Underline = false;
            formattingRule24.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule24.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule24.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule24.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule24.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule24.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule24.Style.Visible = true;
            formattingRule25.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Load\""));
            formattingRule25.StopIfTrue = true;
            formattingRule25.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule25.Style.BackgroundImage.MimeType = "";
            formattingRule25.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule25.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule25.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule25.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule25.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule25.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule25.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule25.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule25.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule25.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule25.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule25.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule25.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule25.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule25.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule25.Style.Color = System.Drawing.Color.Black;
            formattingRule25.Style.Font.Bold = false;
            formattingRule25.Style.Font.Italic = false;
            formattingRule25.Style.Font.Name = "Segoe UI";
            formattingRule25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule25.Style.Font.Strikeout = false;
            formattingRule25.Style.Font.Underline = false;
            formattingRule25.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule25.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule25.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule25.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule25.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule25.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule25.Style.Visible = true;
            formattingRule26.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.NotEqual, "=\"%Total\""));
            formattingRule26.StopIfTrue = true;
            formattingRule26.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule26.Style.BackgroundImage.MimeType = "";
            formattingRule26.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule26.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule26.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule26.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule26.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule26.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule26.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule26.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule26.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule26.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule26.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule26.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule26.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule26.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule26.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule26.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule26.Style.Color = System.Drawing.Color.Black;
            formattingRule26.Style.Font.Bold = false;
            formattingRule26.Style.Font.Italic = false;
            formattingRule26.Style.Font.Name = "Segoe UI";
            formattingRule26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule26.Style.Font.Strikeout = false;
            formattingRule26.Style.Font.Underline = false;
            formattingRule26.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule26.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule26.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule26.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule26.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule26.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule26.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule26.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule26.Style.Visible = true;
            this.textBox48.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule24,
            formattingRule25,
            formattingRule26});
            this.textBox48.Format = "{0:#.00}";
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox48.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox48.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox48.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox48.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox48.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox48.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox48.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox48.StyleName = "";
            this.textBox48.Value = "=Fields.RPF";
            // 
            // textBox49
            // 
            formattingRule27.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule27.StopIfTrue = true;
            formattingRule27.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule27.Style.BackgroundImage.MimeType = "";
            formattingRule27.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule27.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule27.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule27.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule27.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule27.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule27.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule27.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule27.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule27.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule27.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule27.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule27.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule27.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule27.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule27.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule27.Style.Color = System.Drawing.Color.Black;
            formattingRule27.Style.Font.Bold = false;
            formattingRule27.Style.Font.Italic = false;
            formattingRule27.Style.Font.Name = "Segoe UI";
            formattingRule27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule27.Style.Font.Strikeout = false;
            formattingRule27.Style.Font.Underline = false;
            formattingRule27.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule27.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule27.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule27.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule27.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule27.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule27.Style.Visible = true;
            formattingRule28.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"ProjectTotal\""));
            formattingRule28.StopIfTrue = true;
            formattingRule28.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule28.Style.BackgroundImage.MimeType = "";
            formattingRule28.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule28.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule28.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule28.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule28.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule28.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule28.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule28.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule28.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule28.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule28.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule28.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule28.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule28.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule28.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule28.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0D);
            formattingRule28.Style.Color = System.Drawing.Color.Black;
            formattingRule28.Style.Font.Bold = false;
            formattingRule28.Style.Font.Italic = false;
            formattingRule28.Style.Font.Name = "Segoe UI";
            formattingRule28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule28.Style.Font.Strikeout = false;
            formattingRule28.Style.Font.Underline = false;
            formattingRule28.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule28.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule28.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule28.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule28.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule28.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule28.Style.Visible = true;
            this.textBox49.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule27,
            formattingRule28});
            this.textBox49.Format = "{0:#.00}";
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox49.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox49.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox49.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox49.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox49.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox49.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox49.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox49.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox49.StyleName = "";
            this.textBox49.Value = "=Fields.VDIP";
            // 
            // textBox50
            // 
            formattingRule29.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"Step First Row\""));
            formattingRule29.StopIfTrue = true;
            formattingRule29.Style.BackgroundColor = System.Drawing.Color.Transparent;
            formattingRule29.Style.BackgroundImage.MimeType = "";
            formattingRule29.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule29.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule29.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule29.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule29.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule29.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule29.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule29.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule29.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule29.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule29.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            formattingRule29.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule29.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule29.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule29.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule29.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule29.Style.Color = System.Drawing.Color.Black;
            formattingRule29.Style.Font.Bold = false;
            formattingRule29.Style.Font.Italic = false;
            formattingRule29.Style.Font.Name = "Segoe UI";
            formattingRule29.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule29.Style.Font.Strikeout = false;
            formattingRule29.Style.Font.Underline = false;
            formattingRule29.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule29.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule29.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule29.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule29.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule29.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule29.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule29.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule29.Style.Visible = true;
            formattingRule30.Filters.Add(new Telerik.Reporting.Filter("=Fields.Type", Telerik.Reporting.FilterOperator.Equal, "=\"ProjectTotal\""));
            formattingRule30.StopIfTrue = true;
            formattingRule30.Style.BackgroundColor = System.Drawing.Color.Empty;
            formattingRule30.Style.BackgroundImage.MimeType = "";
            formattingRule30.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            formattingRule30.Style.BorderColor.Bottom = System.Drawing.Color.Black;
            formattingRule30.Style.BorderColor.Default = System.Drawing.Color.Black;
            formattingRule30.Style.BorderColor.Left = System.Drawing.Color.Black;
            formattingRule30.Style.BorderColor.Right = System.Drawing.Color.Black;
            formattingRule30.Style.BorderColor.Top = System.Drawing.Color.Black;
            formattingRule30.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule30.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule30.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule30.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule30.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            formattingRule30.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule30.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule30.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule30.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule30.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule30.Style.Color = System.Drawing.Color.Black;
            formattingRule30.Style.Font.Bold = false;
            formattingRule30.Style.Font.Italic = false;
            formattingRule30.Style.Font.Name = "Segoe UI";
            formattingRule30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            formattingRule30.Style.Font.Strikeout = false;
            formattingRule30.Style.Font.Underline = false;
            formattingRule30.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Solid;
            formattingRule30.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Point(1D);
            formattingRule30.Style.Padding.Bottom = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule30.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule30.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule30.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Inch(0D);
            formattingRule30.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            formattingRule30.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            formattingRule30.Style.Visible = true;
            this.textBox50.ConditionalFormatting.AddRange(new Telerik.Reporting.Drawing.FormattingRule[] {
            formattingRule29,
            formattingRule30});
            this.textBox50.Format = "{0:#.00}";
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.504), Telerik.Reporting.Drawing.Unit.Inch(0.145));
            this.textBox50.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox50.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox50.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox50.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox50.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox50.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox50.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox50.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox50.StyleName = "";
            this.textBox50.Value = "=Fields.FDIP";
            // 
            // textBox28
            // 
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.862), Telerik.Reporting.Drawing.Unit.Inch(0.213));
            this.textBox28.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox28.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox28.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox28.Style.Font.Bold = true;
            this.textBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox28.StyleName = "";
            this.textBox28.Value = "Step";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.5D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox9,
            this.textBox3});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // textBox9
            // 
            this.textBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.3D), Telerik.Reporting.Drawing.Unit.Inch(0.15D));
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.9D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.textBox9.Style.Font.Bold = true;
            this.textBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox9.Value = "Page {PageNumber}";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.3D), Telerik.Reporting.Drawing.Unit.Inch(0.15D));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.1D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.textBox3.Style.Font.Bold = false;
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox3.Value = "=Fields.Version + \"/\" + Now().ToString(\'yyyyMMdd\')";
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(2.35D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel1});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            this.pageHeaderSection1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pictureBox1,
            this.ModelLabel,
            this.textBox6,
            this.SizingLabel,
            this.textBox1,
            this.ProjectName,
            this.textBox24,
            this.textBox5,
            this.textBox2,
            this.textBox22,
            this.RatingType,
            this.Phase,
            this.htmlTextBox1,
            this.textBox36,
            this.SafetyMargin,
            this.textBox20,
            this.textBox21,
            this.textBox8,
            this.TempRiseDescription,
            this.textBox10,
            this.textBox12,
            this.textBox14,
            this.textBox16,
            this.textBox19,
            this.textBox15,
            this.textBox17,
            this.textBox18,
            this.FuelTypeDescription,
            this.textBox4,
            this.textBox117,
            this.pictureBox2});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(7.5D), Telerik.Reporting.Drawing.Unit.Inch(2.34D));
            this.panel1.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.panel1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.67D), Telerik.Reporting.Drawing.Unit.Inch(0.38D));
            this.pictureBox1.MimeType = "image/png";
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.6D), Telerik.Reporting.Drawing.Unit.Inch(0.4D));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox1.Style.BackgroundColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Style.BorderColor.Default = System.Drawing.Color.Empty;
            this.pictureBox1.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.pictureBox1.Style.Color = System.Drawing.Color.Empty;
            this.pictureBox1.Style.LineWidth = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.pictureBox1.Value = ((object)(resources.GetObject("pictureBox1.Value")));
            // 
            // ModelLabel
            // 
            this.ModelLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.626D), Telerik.Reporting.Drawing.Unit.Inch(0.9D));
            this.ModelLabel.Name = "ModelLabel";
            this.ModelLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.367D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.ModelLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.ModelLabel.Value = "=Fields.HeaderModelLabel";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(2.026D), Telerik.Reporting.Drawing.Unit.Inch(0.9D));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.467D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox6.Value = "=Fields.GensetModel";
            // 
            // SizingLabel
            // 
            this.SizingLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.616D), Telerik.Reporting.Drawing.Unit.Inch(0.9D));
            this.SizingLabel.Name = "SizingLabel";
            this.SizingLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.357D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.SizingLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.SizingLabel.Value = "=Fields.SizingLabel";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.006D), Telerik.Reporting.Drawing.Unit.Inch(0.9D));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.894D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox1.Value = "=Fields.Sizing";
            // 
            // ProjectName
            // 
            this.ProjectName.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.626D), Telerik.Reporting.Drawing.Unit.Inch(0.6D));
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(4.044D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.ProjectName.Style.Font.Bold = true;
            this.ProjectName.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.ProjectName.Value = "=Fields.ProjectName";
            // 
            // textBox24
            // 
            this.textBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.626D), Telerik.Reporting.Drawing.Unit.Inch(0.3D));
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.207D), Telerik.Reporting.Drawing.Unit.Inch(0.22D));
            this.textBox24.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox24.Style.Color = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.textBox24.Style.Font.Bold = true;
            this.textBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox24.Value = "=Fields.BestFitReportTitleText";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.836D), Telerik.Reporting.Drawing.Unit.Inch(0.3D));
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.834D), Telerik.Reporting.Drawing.Unit.Inch(0.22D));
            this.textBox5.Style.Color = System.Drawing.Color.White;
            this.textBox5.Style.Font.Bold = true;
            this.textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox5.Value = "=Fields.BestFitReportTitle1Text";
            // 
            // textBox2
            // 
            this.textBox2.Format = "{0:d}";
            this.textBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6D), Telerik.Reporting.Drawing.Unit.Inch(0.87D));
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.27D), Telerik.Reporting.Drawing.Unit.Inch(0.2D));
            this.textBox2.Style.Font.Bold = true;
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox2.Value = "= Now()";
            // 
            // textBox22
            // 
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(1.44D));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.96D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox22.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox22.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox22.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox22.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox22.Value = "=Fields.Voltage";
            // 
            // RatingType
            // 
            this.RatingType.Angle = 0D;
            this.RatingType.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.5D), Telerik.Reporting.Drawing.Unit.Inch(1.61D));
            this.RatingType.Name = "RatingType";
            this.RatingType.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.RatingType.Style.BackgroundColor = System.Drawing.Color.White;
            this.RatingType.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.RatingType.Style.Font.Bold = false;
            this.RatingType.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.RatingType.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.RatingType.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.RatingType.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.RatingType.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.RatingType.Value = "=Fields.RatingType";
            // 
            // Phase
            // 
            this.Phase.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(1.79D));
            this.Phase.Name = "Phase";
            this.Phase.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.96D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.Phase.Style.BackgroundColor = System.Drawing.Color.White;
            this.Phase.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.Phase.Style.Font.Bold = false;
            this.Phase.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.Phase.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.Phase.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.Phase.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.Phase.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.Phase.Value = "=Fields.Phase";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.5D), Telerik.Reporting.Drawing.Unit.Inch(2.15D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.White;
            this.htmlTextBox1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.htmlTextBox1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "=Fields.BackPressure";
            // 
            // textBox36
            // 
            this.textBox36.Angle = 0D;
            this.textBox36.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.5D), Telerik.Reporting.Drawing.Unit.Inch(1.79D));
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox36.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox36.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox36.Style.Font.Bold = false;
            this.textBox36.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox36.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.textBox36.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox36.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox36.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox36.Value = "=Fields.Altitude";
            // 
            // SafetyMargin
            // 
            this.SafetyMargin.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(1.61D));
            this.SafetyMargin.Name = "SafetyMargin";
            this.SafetyMargin.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.96D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.SafetyMargin.Style.BackgroundColor = System.Drawing.Color.White;
            this.SafetyMargin.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.SafetyMargin.Style.Font.Bold = false;
            this.SafetyMargin.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.SafetyMargin.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.SafetyMargin.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.SafetyMargin.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.SafetyMargin.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.SafetyMargin.Value = "=Fields.Frequency";
            // 
            // textBox20
            // 
            this.textBox20.Angle = 0D;
            this.textBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.75D), Telerik.Reporting.Drawing.Unit.Inch(1.61D));
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.75D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox20.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox20.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox20.Style.Font.Bold = true;
            this.textBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox20.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox20.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox20.Value = "=Fields.RatingTypeLabel";
            // 
            // textBox21
            // 
            this.textBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(1.79D));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox21.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox21.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox21.Style.Font.Bold = true;
            this.textBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox21.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.textBox21.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox21.Value = "=Fields.PhaseLabel\t";
            // 
            // textBox8
            // 
            this.textBox8.Angle = 0D;
            this.textBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.75D), Telerik.Reporting.Drawing.Unit.Inch(1.97D));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.75D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox8.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox8.Style.Font.Bold = true;
            this.textBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox8.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox8.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.Value = "=Fields.AmbientTempLabel";
            // 
            // TempRiseDescription
            // 
            this.TempRiseDescription.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(1.97D));
            this.TempRiseDescription.Name = "TempRiseDescription";
            this.TempRiseDescription.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.96D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.TempRiseDescription.Style.BackgroundColor = System.Drawing.Color.White;
            this.TempRiseDescription.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.TempRiseDescription.Style.Font.Bold = false;
            this.TempRiseDescription.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.TempRiseDescription.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.TempRiseDescription.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.TempRiseDescription.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.TempRiseDescription.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.TempRiseDescription.Value = "=Fields.TempRiseDescription";
            // 
            // textBox10
            // 
            this.textBox10.Angle = 0D;
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.75D), Telerik.Reporting.Drawing.Unit.Inch(2.15D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.75D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox10.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox10.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox10.Style.Font.Bold = true;
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox10.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox10.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox10.Value = "=Fields.BackPressureLabel";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(1.97D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox12.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox12.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox12.Style.Font.Bold = true;
            this.textBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox12.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.textBox12.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox12.Value = "=Fields.TempRiseLabel";
            // 
            // textBox14
            // 
            this.textBox14.Angle = 0D;
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.75D), Telerik.Reporting.Drawing.Unit.Inch(1.79D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.75D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox14.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox14.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox14.Style.Font.Bold = true;
            this.textBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox14.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox14.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox14.Value = "=Fields.AltitudeLabel";
            // 
            // textBox16
            // 
            this.textBox16.Angle = 0D;
            this.textBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.5D), Telerik.Reporting.Drawing.Unit.Inch(1.97D));
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox16.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox16.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox16.Style.Font.Bold = false;
            this.textBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox16.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.textBox16.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox16.Value = "=Fields.AmbientTemp";
            // 
            // textBox19
            // 
            this.textBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(1.61D));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox19.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox19.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox19.Style.Font.Bold = true;
            this.textBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox19.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.textBox19.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox19.Value = "=Fields.FrequencyLabel";
            // 
            // textBox15
            // 
            this.textBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(1.2D));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(7.5D), Telerik.Reporting.Drawing.Unit.Inch(0.23D));
            this.textBox15.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.textBox15.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox15.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox15.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox15.Style.Font.Bold = true;
            this.textBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox15.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0.02D);
            this.textBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox15.Value = "=Fields.ProjectOverviewLabel";
            // 
            // textBox17
            // 
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(1.44D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox17.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox17.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox17.Style.Font.Bold = true;
            this.textBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox17.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.textBox17.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox17.Value = "=Fields.VoltageLabel";
            // 
            // textBox18
            // 
            this.textBox18.Angle = 0D;
            this.textBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.75D), Telerik.Reporting.Drawing.Unit.Inch(1.44D));
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.75D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox18.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox18.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox18.Style.Font.Bold = true;
            this.textBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox18.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox18.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox18.Value = "=Fields.FuelTypeLabel";
            // 
            // FuelTypeDescription
            // 
            this.FuelTypeDescription.Angle = 0D;
            this.FuelTypeDescription.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.5D), Telerik.Reporting.Drawing.Unit.Inch(1.44D));
            this.FuelTypeDescription.Name = "FuelTypeDescription";
            this.FuelTypeDescription.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.FuelTypeDescription.Style.BackgroundColor = System.Drawing.Color.White;
            this.FuelTypeDescription.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.FuelTypeDescription.Style.Font.Bold = false;
            this.FuelTypeDescription.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.FuelTypeDescription.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.FuelTypeDescription.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.FuelTypeDescription.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.FuelTypeDescription.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.FuelTypeDescription.Value = "=Fields.FuelTypeDescription";
            // 
            // textBox4
            // 
            this.textBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(2.15D));
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.96D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox4.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.Font.Bold = false;
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox4.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Pixel(0D);
            this.textBox4.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox4.Style.Visible = true;
            this.textBox4.Value = "=Fields.StaticPressure";
            // 
            // textBox117
            // 
            this.textBox117.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(2.15D));
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.79D), Telerik.Reporting.Drawing.Unit.Inch(0.18D));
            this.textBox117.Style.BackgroundColor = System.Drawing.Color.White;
            this.textBox117.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox117.Style.Font.Bold = true;
            this.textBox117.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox117.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox117.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Inch(0D);
            this.textBox117.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox117.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox117.Style.Visible = true;
            this.textBox117.Value = "=Fields.StaticPressureLabel";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0.1D), Telerik.Reporting.Drawing.Unit.Inch(0.15D));
            this.pictureBox2.MimeType = "image/png";
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(0.8D), Telerik.Reporting.Drawing.Unit.Inch(0.9D));
            this.pictureBox2.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox2.Value = ((object)(resources.GetObject("pictureBox2.Value")));
            // 
            // BestFitStepDetailsReport
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail,
            this.pageFooterSection1,
            this.pageHeaderSection1});
            this.Name = "BestFitStepDetailsReport";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D), Telerik.Reporting.Drawing.Unit.Inch(0.5D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Style.Font.Name = "Segoe UI";
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(7.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
