/*
 * Lays out the optional checkbox and text field groups, each with activate checkboxes and Swedish
 * and English inputs, and a terms tab with two document lookups.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using QUALATRA.Core;
using DevExpress.XtraEditors.ButtonPanel;

namespace evvoVo
{
    /// <summary>Interface for screen Locations</summary>
    public partial class frmLocation : _PrototypeForm
    {
        /// <summary>
        /// Text inputs in the checkbox group accept at most 200 characters, and those in the text
        /// field group at most 50.
        /// </summary>
        private void InitializeComponentPart13()
        {
            // gcOptionalCheckboxFields
            // 
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb2en);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb10);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb9);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb8);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb7);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb6);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb5);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb4);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb9);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb10);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb1);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb5);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb4);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb6);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb7);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb8);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb3);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb2);
            this.gcOptionalCheckboxFields.Controls.Add(this.lblEnglish3);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb3);
            this.gcOptionalCheckboxFields.Controls.Add(this.lblSwedish3);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb2);
            this.gcOptionalCheckboxFields.Controls.Add(this.lblActivate3);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb1);
            this.gcOptionalCheckboxFields.Location = new System.Drawing.Point(501, 28);
            this.gcOptionalCheckboxFields.Name = "gcOptionalCheckboxFields";
            this.gcOptionalCheckboxFields.Size = new System.Drawing.Size(644, 532);
            this.gcOptionalCheckboxFields.TabIndex = 3;
            this.gcOptionalCheckboxFields.Text = "Valfria checkboxfält";
            // 
            // txtExtraCb14en
            // 
            this.txtExtraCb14en.EnterMoveNextControl = true;
            this.txtExtraCb14en.Location = new System.Drawing.Point(363, 450);
            this.txtExtraCb14en.MenuManager = this.barManager1;
            this.txtExtraCb14en.Name = "txtExtraCb14en";
            this.txtExtraCb14en.Properties.MaxLength = 200;
            this.txtExtraCb14en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb14en.TabIndex = 111;
            // 
            // txtExtraCb15en
            // 
            this.txtExtraCb15en.EnterMoveNextControl = true;
            this.txtExtraCb15en.Location = new System.Drawing.Point(363, 480);
            this.txtExtraCb15en.MenuManager = this.barManager1;
            this.txtExtraCb15en.Name = "txtExtraCb15en";
            this.txtExtraCb15en.Properties.MaxLength = 200;
            this.txtExtraCb15en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb15en.TabIndex = 114;
            // 
            // txtExtraCb11en
            // 
            this.txtExtraCb11en.EnterMoveNextControl = true;
            this.txtExtraCb11en.Location = new System.Drawing.Point(363, 360);
            this.txtExtraCb11en.MenuManager = this.barManager1;
            this.txtExtraCb11en.Name = "txtExtraCb11en";
            this.txtExtraCb11en.Properties.MaxLength = 200;
            this.txtExtraCb11en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb11en.TabIndex = 102;
            // 
            // txtExtraCb12en
            // 
            this.txtExtraCb12en.EnterMoveNextControl = true;
            this.txtExtraCb12en.Location = new System.Drawing.Point(363, 390);
            this.txtExtraCb12en.MenuManager = this.barManager1;
            this.txtExtraCb12en.Name = "txtExtraCb12en";
            this.txtExtraCb12en.Properties.MaxLength = 200;
            this.txtExtraCb12en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb12en.TabIndex = 105;
            // 
            // txtExtraCb13en
            // 
            this.txtExtraCb13en.EnterMoveNextControl = true;
            this.txtExtraCb13en.Location = new System.Drawing.Point(363, 420);
            this.txtExtraCb13en.MenuManager = this.barManager1;
            this.txtExtraCb13en.Name = "txtExtraCb13en";
            this.txtExtraCb13en.Properties.MaxLength = 200;
            this.txtExtraCb13en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb13en.TabIndex = 108;
            // 
            // checkActivateCb15
            // 
            this.checkActivateCb15.AutoSize = true;
            this.checkActivateCb15.Location = new System.Drawing.Point(25, 483);
            this.checkActivateCb15.Name = "checkActivateCb15";
            this.checkActivateCb15.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb15.TabIndex = 112;
            this.checkActivateCb15.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb14
            // 
            this.checkActivateCb14.AutoSize = true;
            this.checkActivateCb14.Location = new System.Drawing.Point(25, 453);
            this.checkActivateCb14.Name = "checkActivateCb14";
            this.checkActivateCb14.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb14.TabIndex = 109;
            this.checkActivateCb14.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb13
            // 
            this.checkActivateCb13.AutoSize = true;
            this.checkActivateCb13.Location = new System.Drawing.Point(25, 423);
            this.checkActivateCb13.Name = "checkActivateCb13";
            this.checkActivateCb13.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb13.TabIndex = 106;
            this.checkActivateCb13.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb12
            // 
            this.checkActivateCb12.AutoSize = true;
            this.checkActivateCb12.Location = new System.Drawing.Point(25, 393);
            this.checkActivateCb12.Name = "checkActivateCb12";
            this.checkActivateCb12.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb12.TabIndex = 103;
            this.checkActivateCb12.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb11
            // 
            this.checkActivateCb11.AutoSize = true;
            this.checkActivateCb11.Location = new System.Drawing.Point(25, 363);
            this.checkActivateCb11.Name = "checkActivateCb11";
            this.checkActivateCb11.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb11.TabIndex = 100;
            this.checkActivateCb11.UseVisualStyleBackColor = true;
            // 
            // txtExtraCb14
            // 
            this.txtExtraCb14.EnterMoveNextControl = true;
            this.txtExtraCb14.Location = new System.Drawing.Point(73, 450);
            this.txtExtraCb14.MenuManager = this.barManager1;
            this.txtExtraCb14.Name = "txtExtraCb14";
            this.txtExtraCb14.Properties.MaxLength = 200;
            this.txtExtraCb14.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb14.TabIndex = 110;
            // 
            // txtExtraCb15
            // 
            this.txtExtraCb15.EnterMoveNextControl = true;
            this.txtExtraCb15.Location = new System.Drawing.Point(73, 480);
            this.txtExtraCb15.MenuManager = this.barManager1;
            this.txtExtraCb15.Name = "txtExtraCb15";
            this.txtExtraCb15.Properties.MaxLength = 200;
            this.txtExtraCb15.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb15.TabIndex = 113;
            // 
            // txtExtraCb11
            // 
            this.txtExtraCb11.EnterMoveNextControl = true;
            this.txtExtraCb11.Location = new System.Drawing.Point(73, 360);
            this.txtExtraCb11.MenuManager = this.barManager1;
            this.txtExtraCb11.Name = "txtExtraCb11";
            this.txtExtraCb11.Properties.MaxLength = 200;
            this.txtExtraCb11.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb11.TabIndex = 101;
            // 
            // txtExtraCb12
            // 
            this.txtExtraCb12.EnterMoveNextControl = true;
            this.txtExtraCb12.Location = new System.Drawing.Point(73, 390);
            this.txtExtraCb12.MenuManager = this.barManager1;
            this.txtExtraCb12.Name = "txtExtraCb12";
            this.txtExtraCb12.Properties.MaxLength = 200;
            this.txtExtraCb12.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb12.TabIndex = 104;
            // 
            // txtExtraCb13
            // 
            this.txtExtraCb13.EnterMoveNextControl = true;
            this.txtExtraCb13.Location = new System.Drawing.Point(73, 420);
            this.txtExtraCb13.MenuManager = this.barManager1;
            this.txtExtraCb13.Name = "txtExtraCb13";
            this.txtExtraCb13.Properties.MaxLength = 200;
            this.txtExtraCb13.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb13.TabIndex = 107;
            // 
            // txtExtraCb9en
            // 
            this.txtExtraCb9en.EnterMoveNextControl = true;
            this.txtExtraCb9en.Location = new System.Drawing.Point(363, 297);
            this.txtExtraCb9en.MenuManager = this.barManager1;
            this.txtExtraCb9en.Name = "txtExtraCb9en";
            this.txtExtraCb9en.Properties.MaxLength = 200;
            this.txtExtraCb9en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb9en.TabIndex = 27;
            // 
            // txtExtraCb10en
            // 
            this.txtExtraCb10en.EnterMoveNextControl = true;
            this.txtExtraCb10en.Location = new System.Drawing.Point(363, 327);
            this.txtExtraCb10en.MenuManager = this.barManager1;
            this.txtExtraCb10en.Name = "txtExtraCb10en";
            this.txtExtraCb10en.Properties.MaxLength = 200;
            this.txtExtraCb10en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb10en.TabIndex = 30;
            // 
            // txtExtraCb1en
            // 
            this.txtExtraCb1en.EnterMoveNextControl = true;
            this.txtExtraCb1en.Location = new System.Drawing.Point(363, 57);
            this.txtExtraCb1en.MenuManager = this.barManager1;
            this.txtExtraCb1en.Name = "txtExtraCb1en";
            this.txtExtraCb1en.Properties.MaxLength = 200;
            this.txtExtraCb1en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb1en.TabIndex = 4;
            // 
            // txtExtraCb5en
            // 
            this.txtExtraCb5en.EnterMoveNextControl = true;
            this.txtExtraCb5en.Location = new System.Drawing.Point(363, 177);
            this.txtExtraCb5en.MenuManager = this.barManager1;
            this.txtExtraCb5en.Name = "txtExtraCb5en";
            this.txtExtraCb5en.Properties.MaxLength = 200;
            this.txtExtraCb5en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb5en.TabIndex = 15;
            // 
            // txtExtraCb4en
            // 
            this.txtExtraCb4en.EnterMoveNextControl = true;
            this.txtExtraCb4en.Location = new System.Drawing.Point(363, 147);
            this.txtExtraCb4en.MenuManager = this.barManager1;
            this.txtExtraCb4en.Name = "txtExtraCb4en";
            this.txtExtraCb4en.Properties.MaxLength = 200;
            this.txtExtraCb4en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb4en.TabIndex = 12;
            // 
            // txtExtraCb6en
            // 
            this.txtExtraCb6en.EnterMoveNextControl = true;
            this.txtExtraCb6en.Location = new System.Drawing.Point(363, 207);
            this.txtExtraCb6en.MenuManager = this.barManager1;
            this.txtExtraCb6en.Name = "txtExtraCb6en";
            this.txtExtraCb6en.Properties.MaxLength = 200;
            this.txtExtraCb6en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb6en.TabIndex = 18;
            // 
            // txtExtraCb7en
            // 
            this.txtExtraCb7en.EnterMoveNextControl = true;
            this.txtExtraCb7en.Location = new System.Drawing.Point(363, 237);
            this.txtExtraCb7en.MenuManager = this.barManager1;
            this.txtExtraCb7en.Name = "txtExtraCb7en";
            this.txtExtraCb7en.Properties.MaxLength = 200;
            this.txtExtraCb7en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb7en.TabIndex = 21;
            // 
            // txtExtraCb8en
            // 
            this.txtExtraCb8en.EnterMoveNextControl = true;
            this.txtExtraCb8en.Location = new System.Drawing.Point(363, 267);
            this.txtExtraCb8en.MenuManager = this.barManager1;
            this.txtExtraCb8en.Name = "txtExtraCb8en";
            this.txtExtraCb8en.Properties.MaxLength = 200;
            this.txtExtraCb8en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb8en.TabIndex = 24;
            // 
            // txtExtraCb3en
            // 
            this.txtExtraCb3en.EnterMoveNextControl = true;
            this.txtExtraCb3en.Location = new System.Drawing.Point(363, 117);
            this.txtExtraCb3en.MenuManager = this.barManager1;
            this.txtExtraCb3en.Name = "txtExtraCb3en";
            this.txtExtraCb3en.Properties.MaxLength = 200;
            this.txtExtraCb3en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb3en.TabIndex = 9;
            // 
            // txtExtraCb2en
            // 
            this.txtExtraCb2en.EnterMoveNextControl = true;
            this.txtExtraCb2en.Location = new System.Drawing.Point(363, 87);
            this.txtExtraCb2en.MenuManager = this.barManager1;
            this.txtExtraCb2en.Name = "txtExtraCb2en";
            this.txtExtraCb2en.Properties.MaxLength = 200;
            this.txtExtraCb2en.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb2en.TabIndex = 6;
            // 
            // checkActivateCb10
            // 
            this.checkActivateCb10.AutoSize = true;
            this.checkActivateCb10.Location = new System.Drawing.Point(25, 330);
            this.checkActivateCb10.Name = "checkActivateCb10";
            this.checkActivateCb10.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb10.TabIndex = 28;
            this.checkActivateCb10.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb9
            // 
            this.checkActivateCb9.AutoSize = true;
            this.checkActivateCb9.Location = new System.Drawing.Point(25, 300);
            this.checkActivateCb9.Name = "checkActivateCb9";
            this.checkActivateCb9.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb9.TabIndex = 25;
            this.checkActivateCb9.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb8
            // 
            this.checkActivateCb8.AutoSize = true;
            this.checkActivateCb8.Location = new System.Drawing.Point(25, 270);
            this.checkActivateCb8.Name = "checkActivateCb8";
            this.checkActivateCb8.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb8.TabIndex = 22;
            this.checkActivateCb8.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb7
            // 
            this.checkActivateCb7.AutoSize = true;
            this.checkActivateCb7.Location = new System.Drawing.Point(25, 240);
            this.checkActivateCb7.Name = "checkActivateCb7";
            this.checkActivateCb7.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb7.TabIndex = 19;
            this.checkActivateCb7.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb6
            // 
            this.checkActivateCb6.AutoSize = true;
            this.checkActivateCb6.Location = new System.Drawing.Point(25, 210);
            this.checkActivateCb6.Name = "checkActivateCb6";
            this.checkActivateCb6.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb6.TabIndex = 16;
            this.checkActivateCb6.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb5
            // 
            this.checkActivateCb5.AutoSize = true;
            this.checkActivateCb5.Location = new System.Drawing.Point(25, 180);
            this.checkActivateCb5.Name = "checkActivateCb5";
            this.checkActivateCb5.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb5.TabIndex = 13;
            this.checkActivateCb5.UseVisualStyleBackColor = true;
            // 
            // checkActivateCb4
            // 
            this.checkActivateCb4.AutoSize = true;
            this.checkActivateCb4.Location = new System.Drawing.Point(25, 150);
            this.checkActivateCb4.Name = "checkActivateCb4";
            this.checkActivateCb4.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb4.TabIndex = 10;
            this.checkActivateCb4.UseVisualStyleBackColor = true;
            // 
            // txtExtraCb9
            // 
            this.txtExtraCb9.EnterMoveNextControl = true;
            this.txtExtraCb9.Location = new System.Drawing.Point(73, 297);
            this.txtExtraCb9.MenuManager = this.barManager1;
            this.txtExtraCb9.Name = "txtExtraCb9";
            this.txtExtraCb9.Properties.MaxLength = 200;
            this.txtExtraCb9.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb9.TabIndex = 26;
            // 
            // txtExtraCb10
            // 
            this.txtExtraCb10.EnterMoveNextControl = true;
            this.txtExtraCb10.Location = new System.Drawing.Point(73, 327);
            this.txtExtraCb10.MenuManager = this.barManager1;
            this.txtExtraCb10.Name = "txtExtraCb10";
            this.txtExtraCb10.Properties.MaxLength = 200;
            this.txtExtraCb10.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb10.TabIndex = 29;
            // 
            // txtExtraCb1
            // 
            this.txtExtraCb1.EnterMoveNextControl = true;
            this.txtExtraCb1.Location = new System.Drawing.Point(73, 57);
            this.txtExtraCb1.MenuManager = this.barManager1;
            this.txtExtraCb1.Name = "txtExtraCb1";
            this.txtExtraCb1.Properties.MaxLength = 200;
            this.txtExtraCb1.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb1.TabIndex = 2;
            // 
            // txtExtraCb5
            // 
            this.txtExtraCb5.EnterMoveNextControl = true;
            this.txtExtraCb5.Location = new System.Drawing.Point(73, 177);
            this.txtExtraCb5.MenuManager = this.barManager1;
            this.txtExtraCb5.Name = "txtExtraCb5";
            this.txtExtraCb5.Properties.MaxLength = 200;
            this.txtExtraCb5.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb5.TabIndex = 14;
            // 
            // txtExtraCb4
            // 
            this.txtExtraCb4.EnterMoveNextControl = true;
            this.txtExtraCb4.Location = new System.Drawing.Point(73, 147);
            this.txtExtraCb4.MenuManager = this.barManager1;
            this.txtExtraCb4.Name = "txtExtraCb4";
            this.txtExtraCb4.Properties.MaxLength = 200;
            this.txtExtraCb4.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb4.TabIndex = 11;
            // 
            // txtExtraCb6
            // 
            this.txtExtraCb6.EnterMoveNextControl = true;
            this.txtExtraCb6.Location = new System.Drawing.Point(73, 207);
            this.txtExtraCb6.MenuManager = this.barManager1;
            this.txtExtraCb6.Name = "txtExtraCb6";
            this.txtExtraCb6.Properties.MaxLength = 200;
            this.txtExtraCb6.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb6.TabIndex = 17;
            // 
            // txtExtraCb7
            // 
            this.txtExtraCb7.EnterMoveNextControl = true;
            this.txtExtraCb7.Location = new System.Drawing.Point(73, 237);
            this.txtExtraCb7.MenuManager = this.barManager1;
            this.txtExtraCb7.Name = "txtExtraCb7";
            this.txtExtraCb7.Properties.MaxLength = 200;
            this.txtExtraCb7.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb7.TabIndex = 20;
            // 
            // txtExtraCb8
            // 
            this.txtExtraCb8.EnterMoveNextControl = true;
            this.txtExtraCb8.Location = new System.Drawing.Point(73, 267);
            this.txtExtraCb8.MenuManager = this.barManager1;
            this.txtExtraCb8.Name = "txtExtraCb8";
            this.txtExtraCb8.Properties.MaxLength = 200;
            this.txtExtraCb8.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb8.TabIndex = 23;
            // 
            // txtExtraCb3
            // 
            this.txtExtraCb3.EnterMoveNextControl = true;
            this.txtExtraCb3.Location = new System.Drawing.Point(73, 117);
            this.txtExtraCb3.MenuManager = this.barManager1;
            this.txtExtraCb3.Name = "txtExtraCb3";
            this.txtExtraCb3.Properties.MaxLength = 200;
            this.txtExtraCb3.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb3.TabIndex = 8;
            // 
            // txtExtraCb2
            // 
            this.txtExtraCb2.EnterMoveNextControl = true;
            this.txtExtraCb2.Location = new System.Drawing.Point(73, 87);
            this.txtExtraCb2.MenuManager = this.barManager1;
            this.txtExtraCb2.Name = "txtExtraCb2";
            this.txtExtraCb2.Properties.MaxLength = 200;
            this.txtExtraCb2.Size = new System.Drawing.Size(269, 20);
            this.txtExtraCb2.TabIndex = 5;
            // 
            // lblEnglish3
            // 
            this.lblEnglish3.Location = new System.Drawing.Point(470, 30);
            this.lblEnglish3.Name = "lblEnglish3";
            this.lblEnglish3.Size = new System.Drawing.Size(42, 13);
            this.lblEnglish3.TabIndex = 98;
            this.lblEnglish3.Text = "Engelska";
            // 
            // checkActivateCb3
            // 
            this.checkActivateCb3.AutoSize = true;
            this.checkActivateCb3.Location = new System.Drawing.Point(25, 120);
            this.checkActivateCb3.Name = "checkActivateCb3";
            this.checkActivateCb3.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb3.TabIndex = 7;
            this.checkActivateCb3.UseVisualStyleBackColor = true;
            // 
            // lblSwedish3
            // 
            this.lblSwedish3.Location = new System.Drawing.Point(180, 30);
            this.lblSwedish3.Name = "lblSwedish3";
            this.lblSwedish3.Size = new System.Drawing.Size(40, 13);
            this.lblSwedish3.TabIndex = 97;
            this.lblSwedish3.Text = "Svenska";
            // 
            // checkActivateCb2
            // 
            this.checkActivateCb2.AutoSize = true;
            this.checkActivateCb2.Location = new System.Drawing.Point(25, 90);
            this.checkActivateCb2.Name = "checkActivateCb2";
            this.checkActivateCb2.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb2.TabIndex = 4;
            this.checkActivateCb2.UseVisualStyleBackColor = true;
            // 
            // lblActivate3
            // 
            this.lblActivate3.Location = new System.Drawing.Point(15, 30);
            this.lblActivate3.Name = "lblActivate3";
            this.lblActivate3.Size = new System.Drawing.Size(40, 13);
            this.lblActivate3.TabIndex = 99;
            this.lblActivate3.Text = "Aktivera";
            // 
            // checkActivateCb1
            // 
            this.checkActivateCb1.AutoSize = true;
            this.checkActivateCb1.Location = new System.Drawing.Point(25, 60);
            this.checkActivateCb1.Name = "checkActivateCb1";
            this.checkActivateCb1.Size = new System.Drawing.Size(15, 14);
            this.checkActivateCb1.TabIndex = 1;
            this.checkActivateCb1.UseVisualStyleBackColor = true;
            // 
            // gcOptionalTextFields
            // 
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField9en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField10en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField1en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField5en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField4en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField6en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField7en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField8en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField3en);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField2en);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField10);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField9);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField8);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField7);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField6);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField5);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField4);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField9);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField10);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField1);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField5);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField4);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField6);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField7);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField8);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField3);
            this.gcOptionalTextFields.Controls.Add(this.txtExtraField2);
            this.gcOptionalTextFields.Controls.Add(this.lblEnglish);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField3);
            this.gcOptionalTextFields.Controls.Add(this.lblSwedish);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField2);
            this.gcOptionalTextFields.Controls.Add(this.lblActivate);
            this.gcOptionalTextFields.Controls.Add(this.checkActivateField1);
            this.gcOptionalTextFields.Location = new System.Drawing.Point(5, 248);
            this.gcOptionalTextFields.Name = "gcOptionalTextFields";
            this.gcOptionalTextFields.Size = new System.Drawing.Size(463, 359);
            this.gcOptionalTextFields.TabIndex = 2;
            this.gcOptionalTextFields.Text = "Valfria fält";
            // 
            // txtExtraField9en
            // 
            this.txtExtraField9en.EnterMoveNextControl = true;
            this.txtExtraField9en.Location = new System.Drawing.Point(272, 297);
            this.txtExtraField9en.MenuManager = this.barManager1;
            this.txtExtraField9en.Name = "txtExtraField9en";
            this.txtExtraField9en.Properties.MaxLength = 50;
            this.txtExtraField9en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField9en.TabIndex = 27;
            // 
            // txtExtraField10en
            // 
            this.txtExtraField10en.EnterMoveNextControl = true;
            this.txtExtraField10en.Location = new System.Drawing.Point(272, 327);
            this.txtExtraField10en.MenuManager = this.barManager1;
            this.txtExtraField10en.Name = "txtExtraField10en";
            this.txtExtraField10en.Properties.MaxLength = 50;
            this.txtExtraField10en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField10en.TabIndex = 30;
            // 
            // txtExtraField1en
            // 
            this.txtExtraField1en.EnterMoveNextControl = true;
            this.txtExtraField1en.Location = new System.Drawing.Point(272, 57);
            this.txtExtraField1en.MenuManager = this.barManager1;
            this.txtExtraField1en.Name = "txtExtraField1en";
            this.txtExtraField1en.Properties.MaxLength = 50;
            this.txtExtraField1en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField1en.TabIndex = 4;
            // 
            // txtExtraField5en
            // 
            this.txtExtraField5en.EnterMoveNextControl = true;
            this.txtExtraField5en.Location = new System.Drawing.Point(272, 177);
            this.txtExtraField5en.MenuManager = this.barManager1;
            this.txtExtraField5en.Name = "txtExtraField5en";
            this.txtExtraField5en.Properties.MaxLength = 50;
            this.txtExtraField5en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField5en.TabIndex = 15;
            // 
            // txtExtraField4en
            // 
            this.txtExtraField4en.EnterMoveNextControl = true;
            this.txtExtraField4en.Location = new System.Drawing.Point(272, 147);
            this.txtExtraField4en.MenuManager = this.barManager1;
            this.txtExtraField4en.Name = "txtExtraField4en";
            this.txtExtraField4en.Properties.MaxLength = 50;
            this.txtExtraField4en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField4en.TabIndex = 12;
            // 
            // txtExtraField6en
            // 
            this.txtExtraField6en.EnterMoveNextControl = true;
            this.txtExtraField6en.Location = new System.Drawing.Point(272, 207);
            this.txtExtraField6en.MenuManager = this.barManager1;
            this.txtExtraField6en.Name = "txtExtraField6en";
            this.txtExtraField6en.Properties.MaxLength = 50;
            this.txtExtraField6en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField6en.TabIndex = 18;
            // 
            // txtExtraField7en
            // 
            this.txtExtraField7en.EnterMoveNextControl = true;
            this.txtExtraField7en.Location = new System.Drawing.Point(272, 237);
            this.txtExtraField7en.MenuManager = this.barManager1;
            this.txtExtraField7en.Name = "txtExtraField7en";
            this.txtExtraField7en.Properties.MaxLength = 50;
            this.txtExtraField7en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField7en.TabIndex = 21;
            // 
            // txtExtraField8en
            // 
            this.txtExtraField8en.EnterMoveNextControl = true;
            this.txtExtraField8en.Location = new System.Drawing.Point(272, 267);
            this.txtExtraField8en.MenuManager = this.barManager1;
            this.txtExtraField8en.Name = "txtExtraField8en";
            this.txtExtraField8en.Properties.MaxLength = 50;
            this.txtExtraField8en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField8en.TabIndex = 24;
            // 
            // txtExtraField3en
            // 
            this.txtExtraField3en.EnterMoveNextControl = true;
            this.txtExtraField3en.Location = new System.Drawing.Point(272, 117);
            this.txtExtraField3en.MenuManager = this.barManager1;
            this.txtExtraField3en.Name = "txtExtraField3en";
            this.txtExtraField3en.Properties.MaxLength = 50;
            this.txtExtraField3en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField3en.TabIndex = 9;
            // 
            // txtExtraField2en
            // 
            this.txtExtraField2en.EnterMoveNextControl = true;
            this.txtExtraField2en.Location = new System.Drawing.Point(272, 87);
            this.txtExtraField2en.MenuManager = this.barManager1;
            this.txtExtraField2en.Name = "txtExtraField2en";
            this.txtExtraField2en.Properties.MaxLength = 50;
            this.txtExtraField2en.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField2en.TabIndex = 6;
            // 
            // checkActivateField10
            // 
            this.checkActivateField10.AutoSize = true;
            this.checkActivateField10.Location = new System.Drawing.Point(25, 330);
            this.checkActivateField10.Name = "checkActivateField10";
            this.checkActivateField10.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField10.TabIndex = 28;
            this.checkActivateField10.UseVisualStyleBackColor = true;
            // 
            // checkActivateField9
            // 
            this.checkActivateField9.AutoSize = true;
            this.checkActivateField9.Location = new System.Drawing.Point(25, 300);
            this.checkActivateField9.Name = "checkActivateField9";
            this.checkActivateField9.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField9.TabIndex = 25;
            this.checkActivateField9.UseVisualStyleBackColor = true;
            // 
            // checkActivateField8
            // 
            this.checkActivateField8.AutoSize = true;
            this.checkActivateField8.Location = new System.Drawing.Point(25, 270);
            this.checkActivateField8.Name = "checkActivateField8";
            this.checkActivateField8.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField8.TabIndex = 22;
            this.checkActivateField8.UseVisualStyleBackColor = true;
            // 
            // checkActivateField7
            // 
            this.checkActivateField7.AutoSize = true;
            this.checkActivateField7.Location = new System.Drawing.Point(25, 240);
            this.checkActivateField7.Name = "checkActivateField7";
            this.checkActivateField7.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField7.TabIndex = 19;
            this.checkActivateField7.UseVisualStyleBackColor = true;
            // 
            // checkActivateField6
            // 
            this.checkActivateField6.AutoSize = true;
            this.checkActivateField6.Location = new System.Drawing.Point(25, 210);
            this.checkActivateField6.Name = "checkActivateField6";
            this.checkActivateField6.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField6.TabIndex = 16;
            this.checkActivateField6.UseVisualStyleBackColor = true;
            // 
            // checkActivateField5
            // 
            this.checkActivateField5.AutoSize = true;
            this.checkActivateField5.Location = new System.Drawing.Point(25, 180);
            this.checkActivateField5.Name = "checkActivateField5";
            this.checkActivateField5.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField5.TabIndex = 13;
            this.checkActivateField5.UseVisualStyleBackColor = true;
            // 
            // checkActivateField4
            // 
            this.checkActivateField4.AutoSize = true;
            this.checkActivateField4.Location = new System.Drawing.Point(25, 150);
            this.checkActivateField4.Name = "checkActivateField4";
            this.checkActivateField4.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField4.TabIndex = 10;
            this.checkActivateField4.UseVisualStyleBackColor = true;
            // 
            // txtExtraField9
            // 
            this.txtExtraField9.EnterMoveNextControl = true;
            this.txtExtraField9.Location = new System.Drawing.Point(73, 297);
            this.txtExtraField9.MenuManager = this.barManager1;
            this.txtExtraField9.Name = "txtExtraField9";
            this.txtExtraField9.Properties.MaxLength = 50;
            this.txtExtraField9.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField9.TabIndex = 26;
            // 
            // txtExtraField10
            // 
            this.txtExtraField10.EnterMoveNextControl = true;
            this.txtExtraField10.Location = new System.Drawing.Point(73, 327);
            this.txtExtraField10.MenuManager = this.barManager1;
            this.txtExtraField10.Name = "txtExtraField10";
            this.txtExtraField10.Properties.MaxLength = 50;
            this.txtExtraField10.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField10.TabIndex = 29;
            // 
            // txtExtraField1
            // 
            this.txtExtraField1.EnterMoveNextControl = true;
            this.txtExtraField1.Location = new System.Drawing.Point(73, 57);
            this.txtExtraField1.MenuManager = this.barManager1;
            this.txtExtraField1.Name = "txtExtraField1";
            this.txtExtraField1.Properties.MaxLength = 50;
            this.txtExtraField1.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField1.TabIndex = 2;
            // 
            // txtExtraField5
            // 
            this.txtExtraField5.EnterMoveNextControl = true;
            this.txtExtraField5.Location = new System.Drawing.Point(73, 177);
            this.txtExtraField5.MenuManager = this.barManager1;
            this.txtExtraField5.Name = "txtExtraField5";
            this.txtExtraField5.Properties.MaxLength = 50;
            this.txtExtraField5.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField5.TabIndex = 14;
            // 
            // txtExtraField4
            // 
            this.txtExtraField4.EnterMoveNextControl = true;
            this.txtExtraField4.Location = new System.Drawing.Point(73, 147);
            this.txtExtraField4.MenuManager = this.barManager1;
            this.txtExtraField4.Name = "txtExtraField4";
            this.txtExtraField4.Properties.MaxLength = 50;
            this.txtExtraField4.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField4.TabIndex = 11;
            // 
            // txtExtraField6
            // 
            this.txtExtraField6.EnterMoveNextControl = true;
            this.txtExtraField6.Location = new System.Drawing.Point(73, 207);
            this.txtExtraField6.MenuManager = this.barManager1;
            this.txtExtraField6.Name = "txtExtraField6";
            this.txtExtraField6.Properties.MaxLength = 50;
            this.txtExtraField6.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField6.TabIndex = 17;
            // 
            // txtExtraField7
            // 
            this.txtExtraField7.EnterMoveNextControl = true;
            this.txtExtraField7.Location = new System.Drawing.Point(73, 237);
            this.txtExtraField7.MenuManager = this.barManager1;
            this.txtExtraField7.Name = "txtExtraField7";
            this.txtExtraField7.Properties.MaxLength = 50;
            this.txtExtraField7.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField7.TabIndex = 20;
            // 
            // txtExtraField8
            // 
            this.txtExtraField8.EnterMoveNextControl = true;
            this.txtExtraField8.Location = new System.Drawing.Point(73, 267);
            this.txtExtraField8.MenuManager = this.barManager1;
            this.txtExtraField8.Name = "txtExtraField8";
            this.txtExtraField8.Properties.MaxLength = 50;
            this.txtExtraField8.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField8.TabIndex = 23;
            // 
            // txtExtraField3
            // 
            this.txtExtraField3.EnterMoveNextControl = true;
            this.txtExtraField3.Location = new System.Drawing.Point(73, 117);
            this.txtExtraField3.MenuManager = this.barManager1;
            this.txtExtraField3.Name = "txtExtraField3";
            this.txtExtraField3.Properties.MaxLength = 50;
            this.txtExtraField3.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField3.TabIndex = 8;
            // 
            // txtExtraField2
            // 
            this.txtExtraField2.EnterMoveNextControl = true;
            this.txtExtraField2.Location = new System.Drawing.Point(73, 87);
            this.txtExtraField2.MenuManager = this.barManager1;
            this.txtExtraField2.Name = "txtExtraField2";
            this.txtExtraField2.Properties.MaxLength = 50;
            this.txtExtraField2.Size = new System.Drawing.Size(180, 20);
            this.txtExtraField2.TabIndex = 5;
            // 
            // lblEnglish
            // 
            this.lblEnglish.Location = new System.Drawing.Point(346, 30);
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size(42, 13);
            this.lblEnglish.TabIndex = 98;
            this.lblEnglish.Text = "Engelska";
            // 
            // checkActivateField3
            // 
            this.checkActivateField3.AutoSize = true;
            this.checkActivateField3.Location = new System.Drawing.Point(25, 120);
            this.checkActivateField3.Name = "checkActivateField3";
            this.checkActivateField3.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField3.TabIndex = 7;
            this.checkActivateField3.UseVisualStyleBackColor = true;
            // 
            // lblSwedish
            // 
            this.lblSwedish.Location = new System.Drawing.Point(151, 30);
            this.lblSwedish.Name = "lblSwedish";
            this.lblSwedish.Size = new System.Drawing.Size(40, 13);
            this.lblSwedish.TabIndex = 97;
            this.lblSwedish.Text = "Svenska";
            // 
            // checkActivateField2
            // 
            this.checkActivateField2.AutoSize = true;
            this.checkActivateField2.Location = new System.Drawing.Point(25, 90);
            this.checkActivateField2.Name = "checkActivateField2";
            this.checkActivateField2.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField2.TabIndex = 4;
            this.checkActivateField2.UseVisualStyleBackColor = true;
            // 
            // lblActivate
            // 
            this.lblActivate.Location = new System.Drawing.Point(15, 30);
            this.lblActivate.Name = "lblActivate";
            this.lblActivate.Size = new System.Drawing.Size(40, 13);
            this.lblActivate.TabIndex = 99;
            this.lblActivate.Text = "Aktivera";
            // 
            // checkActivateField1
            // 
            this.checkActivateField1.AutoSize = true;
            this.checkActivateField1.Location = new System.Drawing.Point(25, 60);
            this.checkActivateField1.Name = "checkActivateField1";
            this.checkActivateField1.Size = new System.Drawing.Size(15, 14);
            this.checkActivateField1.TabIndex = 1;
            this.checkActivateField1.UseVisualStyleBackColor = true;
            // 
            // tabTerms
            // 
            this.tabTerms.Controls.Add(this.checkActivateTerms);
            this.tabTerms.Controls.Add(this.lblDocument2);
            this.tabTerms.Controls.Add(this.lueGDPR2);
            this.tabTerms.Controls.Add(this.lblDocument1);
            this.tabTerms.Controls.Add(this.lueGDPR);
            this.tabTerms.Controls.Add(this.txtTerms);
            this.tabTerms.Name = "tabTerms";
            this.tabTerms.Size = new System.Drawing.Size(1159, 610);
            this.tabTerms.Text = "Villkor";

            // 
            // checkActivateTerms
            // 
            this.checkActivateTerms.AutoSize = true;
            this.checkActivateTerms.Location = new System.Drawing.Point(20, 20);
            this.checkActivateTerms.Name = "checkActivateTerms";
            this.checkActivateTerms.Size = new System.Drawing.Size(92, 17);
            this.checkActivateTerms.TabIndex = 1;
            this.checkActivateTerms.Text = "Akivera villkor";
            this.checkActivateTerms.UseVisualStyleBackColor = true;
            // 
            // lblDocument2
            // 
            this.lblDocument2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDocument2.Location = new System.Drawing.Point(20, 455);
            this.lblDocument2.Name = "lblDocument2";
            this.lblDocument2.Size = new System.Drawing.Size(57, 13);
            this.lblDocument2.TabIndex = 150;
            this.lblDocument2.Text = "Dokument 2";
            // 
            // lueGDPR2
            // 
            this.lueGDPR2.Location = new System.Drawing.Point(158, 452);
            this.lueGDPR2.MenuManager = this.barManager1;
            this.lueGDPR2.Name = "lueGDPR2";
            this.lueGDPR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "Dropdown", null, true), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "Delete", null, true) });
            this.lueGDPR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning") });
            this.lueGDPR2.Properties.DisplayMember = "description";
            this.lueGDPR2.Properties.DropDownRows = 15;
            this.lueGDPR2.Properties.NullText = "";
            this.lueGDPR2.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueGDPR2.Properties.ValueMember = "id";
            this.lueGDPR2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueGDPR2_Properties_ButtonClick);
            this.lueGDPR2.Size = new System.Drawing.Size(221, 20);
            this.lueGDPR2.TabIndex = 4;
            // 
            // lblDocument1
            // 
            this.lblDocument1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDocument1.Location = new System.Drawing.Point(20, 425);
            this.lblDocument1.Name = "lblDocument1";
            this.lblDocument1.Size = new System.Drawing.Size(57, 13);
            this.lblDocument1.TabIndex = 148;
            this.lblDocument1.Text = "Dokument 1";
            // 
            // lueGDPR
            // 
            this.lueGDPR.Location = new System.Drawing.Point(158, 422);
            this.lueGDPR.MenuManager = this.barManager1;
            this.lueGDPR.Name = "lueGDPR";
            this.lueGDPR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "Dropdown", null, true), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "Delete", null, true) });
            this.lueGDPR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning") });
            this.lueGDPR.Properties.DisplayMember = "description";
            this.lueGDPR.Properties.DropDownRows = 15;
            this.lueGDPR.Properties.NullText = "";
            this.lueGDPR.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueGDPR.Properties.ValueMember = "id";
            this.lueGDPR.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueGDPR_Properties_ButtonClick);
            this.lueGDPR.Size = new System.Drawing.Size(221, 20);
            this.lueGDPR.TabIndex = 3;
            // 
            // txtTerms
            // 
            this.txtTerms.Location = new System.Drawing.Point(20, 50);
            this.txtTerms.MenuManager = this.barManager1;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Size = new System.Drawing.Size(647, 356);
            this.txtTerms.TabIndex = 2;
            this.txtTerms.UseOptimizedRendering = true;
            // 
            // tabWebAdditionalFields
            // 
            this.tabWebAdditionalFields.Controls.Add(this.lueAdditionalGDPR);
            this.tabWebAdditionalFields.Controls.Add(this.lblGDPRDocument);
            this.tabWebAdditionalFields.Controls.Add(this.lblNDADocument);
            this.tabWebAdditionalFields.Controls.Add(this.lueAdditionalNDA);
            this.tabWebAdditionalFields.Controls.Add(this.gridControlAdditionalFields);
            this.tabWebAdditionalFields.Controls.Add(this.checkWebAdditionalFieldsEnable);
            return;
        }
    }
}
